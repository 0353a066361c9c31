// Stand-in for the GSM temperature/humidity alarm device (WF-TP01A/WF-TP02, WF-TP02B, WF-TP02C):
// it speaks the serial protocol of shared/protocol.md on its standard input and output, so that
// socat can put it behind a pty. Usage: AlarmDevice.exe <model>, model 1 (WF-TP02C), 2 (WF-TP02B)
// or 4 (WF-TP01A/WF-TP02), its number of relays. It keeps every value it is set to; its sensor
// readings are fixed numbers of its own.
using System;
using System.Collections.Generic;
using System.IO;

namespace AlarmDevice
{
    class Sensor
    {
        public string Min = "0", Max = "0", Mode = "BOTH", Name;
    }

    class Device
    {
        readonly int model;
        string password = "123456", name = "ALARM", unit = "C", tt = "TT1";
        readonly Dictionary<string, Sensor> sensors = new Dictionary<string, Sensor>
        {
            { "SENSOR-T1", new Sensor { Name = "TEMP1" } },
            { "SENSOR-T2", new Sensor { Name = "TEMP2" } },
            { "SENSOR-T3", new Sensor { Name = "HUMIDITY" } },
        };
        string apn = "", gprsUser = "", gprsPassword = "", rern = "00000";
        readonly string[] whitelist = { "", "", "", "", "" };
        string log = "OFF", alert = "OFF", alertWay = "SMS";
        string sendEmail = "0", defaultEmailPassword = "", smtp = "", pop = "", account = "", emailPassword = "";
        string logInterval = "0", logSend = "0", logEmail = "";
        readonly Dictionary<string, string> alertTargets = new Dictionary<string, string> { { "SMS", "" }, { "CALL", "" }, { "EMAIL", "" } };
        readonly Dictionary<string, string> alertTexts = new Dictionary<string, string>();
        string alertRepeat = "0", alertInterval = "0";
        string relayMode = "0", delay = "0", delayUnit = "S";
        readonly char[] outputs;
        string powerAlarm = "OFF", powerLostText = "", powerBackText = "", inputMode = "M1";
        readonly string[,] inputTexts = { { "", "" }, { "", "" }, { "", "" } };

        public Device(int model)
        {
            this.model = model;
            outputs = new string('0', model).ToCharArray();
        }

        public string Answer(string line)
        {
            if (line == "CONNECT")
                return name + "*" + sensors["SENSOR-T1"].Name + "*" + sensors["SENSOR-T2"].Name + "*" + sensors["SENSOR-T3"].Name;
            if (!line.StartsWith("#PWD"))
                return "ERROR";
            int end = line.IndexOf('#', 4);
            if (end < 0 || line.Substring(4, end - 4) != password)
                return "PASSWORD ERROR";
            string cmd = line.Substring(end + 1);
            int eq = cmd.IndexOf('=');
            string key = eq < 0 ? cmd : cmd.Substring(0, eq);
            string value = eq < 0 ? null : cmd.Substring(eq + 1);
            string[] args = value == null ? new string[0] : value.Split(',');

            switch (key)
            {
                case "STATUS":
                    Sensor t1 = sensors["SENSOR-T1"], t2 = sensors["SENSOR-T2"], h = sensors["SENSOR-T3"];
                    return "MINT:" + t1.Min + unit + ",MAXT:" + t1.Max + unit + ",T:25.5" + unit
                        + ",MINT2:" + t2.Min + unit + ",MAXT2:" + t2.Max + unit + ",T2:24.0" + unit
                        + ",MINH:" + h.Min + ",MAXH:" + h.Max + ",H:60%"
                        + ",ALARM-T1:" + t1.Mode + ",ALARM-T2:" + t2.Mode + ",ALARM-T3:" + h.Mode;
                case "UNIT":
                    unit = value;
                    return "UNIT:" + unit;
                case "SENSOR-T1":
                case "SENSOR-T2":
                case "SENSOR-T3":
                    args = value.Split(new[] { ',' }, 4);
                    if (args.Length < 4)
                        return "ERROR";
                    Sensor s = sensors[key];
                    s.Min = args[0]; s.Max = args[1]; s.Mode = args[2]; s.Name = args[3];
                    return key + ":" + s.Min + "," + s.Max + "," + s.Mode + "," + s.Name;
                case "GPRS":
                    string[] gprs = value.Split('#');
                    if (gprs.Length != 3)
                        return "ERROR";
                    apn = gprs[0]; gprsUser = gprs[1]; gprsPassword = gprs[2];
                    return Answer(line.Substring(0, end + 1) + "GPRS?");
                case "GPRS?":
                    return "GPRS:" + apn + "#" + gprsUser + "#" + gprsPassword;
                case "WHL?":
                    var numbers = new List<string>();
                    for (int k = 0; k < 5; k++)
                        numbers.Add("WHL" + (k + 1) + ":" + whitelist[k]);
                    return string.Join(",", numbers);
                case "WHL01":
                case "WHL02":
                case "WHL03":
                case "WHL04":
                case "WHL05":
                    int n = key[4] - '0';
                    whitelist[n - 1] = value;
                    return "WHL" + n + ":" + value;
                case "RERN":
                    if (value.Length != 5)
                        return "ERROR";
                    rern = value;
                    return "RERN:" + rern;
                case "RERN?":
                    return "RERN:" + rern;
                case "NOTIFY":
                    if (args.Length != 3)
                        return "ERROR";
                    log = args[0]; alert = args[1]; alertWay = args[2];
                    return Notify();
                case "NOTIFY?":
                    return Notify();
                case "TT?":
                    return tt;
                case "TT1":
                case "TTH":
                    tt = key;
                    return tt;
                case "CGMR":
                    return "SIM:" + model;
                case "SENDEMAIL":
                    sendEmail = args[0];
                    if (sendEmail == "0" && args.Length > 1)
                        defaultEmailPassword = args[1];
                    return SendEmail();
                case "SENDEMAIL?":
                    return SendEmail();
                case "EMAIL":
                    if (args.Length != 4)
                        return "ERROR";
                    smtp = args[0]; pop = args[1]; account = args[2]; emailPassword = args[3];
                    return Email();
                case "EMAIL?":
                    return Email();
                case "PWD":
                    if (args.Length != 2 || args[0] != args[1])
                        return "PASSWORD ERROR";
                    password = args[0];
                    return "PASSWORD CHANGED";
                case "NAME":
                    name = value;
                    return "NAME:" + name;
                case "LOGINTERVAL":
                    if (args.Length != 2)
                        return "ERROR";
                    logInterval = args[0]; logSend = args[1];
                    return LogInterval();
                case "LOGINTERVAL?":
                    return LogInterval();
                case "LOGEMAIL":
                    logEmail = value;
                    return "LOGEMAIL IS " + logEmail;
                case "LOGEMAIL?":
                    return "LOGEMAIL IS " + logEmail;
                case "LOGTEST":
                    return "LOG-SETTING LOGINTERVAL " + logInterval + ",LOGSEND " + logSend + ",LOGEMAIL " + logEmail;
                case "ALERT?":
                    return "ALERT-SETTING=" + alert + (alert == "ON" ? "*" + alertWay + ":" + alertTargets[alertWay] : "")
                        + "*INTERVAL=" + alertInterval + "*REPEAT=" + alertRepeat;
                case "ALERT":
                    int colon = value.IndexOf(':');
                    string way = colon < 0 ? "" : value.Substring(0, colon);
                    if (!alertTargets.ContainsKey(way))
                        return "ERROR";
                    alertTargets[way] = value.Substring(colon + 1);
                    return "ALERT-" + way + ":" + alertTargets[way];
                case "ALERTTIME":
                    if (args.Length != 2)
                        return "ERROR";
                    alertRepeat = args[0]; alertInterval = args[1];
                    return "ALERT-TIME REPEAT=" + alertRepeat + ",INTERVAL=" + alertInterval;
                case "ALERTTEXT":
                    args = value.Split(new[] { ',' }, 2);
                    if (args.Length != 2)
                        return "ERROR";
                    alertTexts[args[0]] = args[1];
                    return "ALERT-TEXT " + args[0] + ":" + args[1];
                case "RELAYMODE0":
                case "RELAYMODE1":
                    relayMode = key.Substring(9);
                    return "RELAY MODE" + relayMode;
                case "RELAYMODE?":
                    return "RELAY MODE" + relayMode;
                case "DELAY?":
                    return "DELAY " + delay + " " + delayUnit;
                case "TIMEUNIT":
                    string unitName = value == "MILLISECOND" ? "MS" : value == "SECOND" ? "S" : value == "MINUTE" ? "M" : null;
                    if (unitName == null)
                        return "ERROR";
                    delayUnit = unitName;
                    return "TIMEUNIT:" + value;
                case "DELAY":
                    delay = value;
                    return "TIMER-DELAY-AT " + delay + " " + delayUnit;
                case "OUT?":
                    return "OUT " + new string(outputs);
                case "POWERALARM?":
                    return PowerAlarm();
                case "POWERALARM":
                    if (value == "OFF")
                        powerAlarm = "OFF";
                    else if (value == "ON,OTP")
                        powerAlarm = "ON OTP";
                    else if (args.Length == 2 && args[0] == "ON")
                        powerAlarm = "ON REPEAT:" + args[1];
                    else
                        return "ERROR";
                    return PowerAlarm();
                case "POWERTEXT":
                    args = value.Split(new[] { ',' }, 2);
                    if (args.Length != 2)
                        return "ERROR";
                    powerLostText = args[0]; powerBackText = args[1];
                    return "ALARM TEXT:" + powerLostText + "," + powerBackText;
                case "POWERTEXT?":
                    return "ALARM TEXT:" + powerLostText + "," + powerBackText;
                case "M?":
                    return inputMode;
                case "M1":
                case "M2":
                case "M3":
                    inputMode = key;
                    return inputMode;
            }
            if (key.Length == 4 && key.StartsWith("OUT") && key[3] >= '1' && key[3] < '1' + model && (value == "ON" || value == "OFF"))
            {
                outputs[key[3] - '1'] = value == "ON" ? '1' : '0';
                return key + ":" + value;
            }
            if (key.Length >= 10 && key.StartsWith("INPUT") && key[5] >= '1' && key[5] <= '3' && key.Substring(6, 4) == "TEXT")
            {
                int input = key[5] - '0';
                string rest = key.Substring(10);
                if (rest == "?")
                    return InputText(input, 0) + "\n" + InputText(input, 1);
                if (rest == " ON" || rest == " OFF")
                {
                    int on = rest == " ON" ? 0 : 1;
                    inputTexts[input - 1, on] = value;
                    return InputText(input, on);
                }
            }
            return "ERROR";
        }

        string Notify()
        {
            return "NOTIFY LOG:" + log + ",ALERT:" + (alert == "ON" ? alertWay : "OFF");
        }

        string SendEmail()
        {
            return sendEmail == "0" ? "SENDEMAIL=0," + defaultEmailPassword : "SENDEMAIL=1";
        }

        string Email()
        {
            return "SMTP=" + smtp + ",POP=" + pop + ",ACCOUNT=" + account + ",PASSWORD=" + emailPassword;
        }

        string LogInterval()
        {
            return "LOGINTERVAL IS " + logInterval + ",LOGSEND IS " + logSend;
        }

        string PowerAlarm()
        {
            return "POWERALARM " + powerAlarm;
        }

        string InputText(int input, int on)
        {
            return "ALERT-INPUT" + input + "-TEXT " + (on == 0 ? "ON" : "OFF") + " IS " + inputTexts[input - 1, on];
        }
    }

    static class Program
    {
        static int Main(string[] args)
        {
            int model;
            if (args.Length != 1 || !int.TryParse(args[0], out model) || (model != 1 && model != 2 && model != 4))
            {
                Console.Error.WriteLine("usage: AlarmDevice.exe 1|2|4");
                return 2;
            }
            var device = new Device(model);
            var input = new StreamReader(Console.OpenStandardInput());
            var output = new StreamWriter(Console.OpenStandardOutput()) { NewLine = "\n", AutoFlush = true };
            string line;
            while ((line = input.ReadLine()) != null)
            {
                line = line.Trim('\r', '\0');
                if (line.Length > 0)
                    output.WriteLine(device.Answer(line));
            }
            return 0;
        }
    }
}
