/*
 * Holds the command texts the configuration program sends, as composite format strings. Every one
 * except the CONNECT command starts with #PWD and the password in slot {0}, then a keyword. Most
 * are '?' forms that query a setting or '=' forms whose further slots carry the values to set.
 */
namespace DevConfigProj
{
    public class SendDataCollectClass
    {
        /// <summary>
        /// Sent bare, with no password slot, unlike every other string here.
        /// </summary>
        public static string strConectCmd = "CONNECT";
        public static string strQuertState = "#PWD{0}#STATUS";
        public static string strSensorTUnit = "#PWD{0}#UNIT={1}";
        /// <summary>
        /// Example: string.Format(strSensorCfg, "123456", "SENSOR-T1", "-10", "40", "BOTH",
        /// "TEMP1") gives "#PWD123456#SENSOR-T1=-10,40,BOTH,TEMP1".
        /// </summary>
        public static string strSensorCfg = "#PWD{0}#{1}={2},{3},{4},{5}";
        public static string strGPRSTest = "#PWD{0}#GPRS?";
        /// <summary>
        /// The three GPRS values are joined by '#' rather than by commas as in most multi-value
        /// commands.
        /// </summary>
        public static string strGPRSSetting = "#PWD{0}#GPRS={1}#{2}#{3}";
        public static string strQuerySetNumCmd = "#PWD{0}#WHL?";
        /// <summary>
        /// Example: string.Format(strCtrlNumSetCmd, "123456", "02", "5551234") gives
        /// "#PWD123456#WHL02=5551234", so {1} is pasted straight after WHL.
        /// </summary>
        public static string strCtrlNumSetCmd = "#PWD{0}#WHL{1}={2}";
        public static string strQueryRern = "#PWD{0}#RERN?";
        public static string strSetRern = "#PWD{0}#RERN={1}";
        public static string strLogQuery = "#PWD{0}#NOTIFY?";
        public static string strLogOpenOrClose = "#PWD{0}#NOTIFY={1},{2},{3}";
        public static string strCGMR = "#PWD{0}#CGMR";
        public static string strEmailSendQuery = "#PWD{0}#SENDEMAIL?";
        public static string strEmailSelf = "#PWD{0}#SENDEMAIL={1},{2}";
        public static string strEmailQuery = "#PWD{0}#EMAIL?";
        public static string strEmailParamCfg = "#PWD{0}#EMAIL={1},{2},{3},{4}";
        public static string strModifyPwdCmd = "#PWD{0}#PWD={1},{2}";
        public static string strSetDevName = "#PWD{0}#NAME={1}";
        public static string strLogIntervalList = "#PWD{0}#LOGINTERVAL?";
        public static string strLogSetting = "#PWD{0}#LOGINTERVAL={1},{2}";
        public static string strLogEmail = "#PWD{0}#LOGEMAIL?";
        public static string strLogNotify = "#PWD{0}#LOGEMAIL={1}";
        public static string strLogTest = "#PWD{0}#LOGTEST";
        public static string strAlertWay = "#PWD{0}#ALERT?";
        /// <summary>
        /// The two values are separated by a colon here, not a comma.
        /// </summary>
        public static string strAlertSet = "#PWD{0}#ALERT={1}:{2}";
        public static string strAlertIntervalSet = "#PWD{0}#ALERTTIME={1},{2}";
        public static string strAlertText = "#PWD{0}#ALERTTEXT={1},{2}";
        /// <summary>
        /// {1} follows RELAYMODE directly, with no '=' between them.
        /// </summary>
        public static string strSwitchMode = "#PWD{0}#RELAYMODE{1}";
        public static string strQueryGotTime = "#PWD{0}#DELAY?";
        public static string strSetTime = "#PWD{0}#TIMEUNIT={1}";
        public static string strSetGotTime = "#PWD{0}#DELAY={1}";
        public static string strQueryOut = "#PWD{0}#OUT?";
        public static string strQuerySet = "#PWD{0}#OUT{1}={2}";
        public static string strPowerAlarmQuery = "#PWD{0}#POWERALARM?";
        /// <summary>
        /// Three fixed variants of one command: on with OTP, on with a value in {1}, and off. For
        /// example, strPowerAlarmSet2 with "123456" and "3" gives "#PWD123456#POWERALARM=ON,3".
        /// </summary>
        public static string strPowerAlarmSet1 = "#PWD{0}#POWERALARM=ON,OTP";
        public static string strPowerAlarmSet2 = "#PWD{0}#POWERALARM=ON,{1}";
        public static string strPowerAlarmSet3 = "#PWD{0}#POWERALARM=OFF";
        public static string strPowerAlarmTextQuery = "#PWD{0}#POWERTEXT?";
        public static string strSetPowerAlarmText = "#PWD{0}#POWERTEXT={1},{2}";
        /// <summary>
        /// There is one query per input, and none that asks for all three inputs at once.
        /// </summary>
        public static string strGetAlarm1Text = "#PWD{0}#INPUT1TEXT?";
        public static string strGetAlarm2Text = "#PWD{0}#INPUT2TEXT?";
        public static string strGetAlarm3Text = "#PWD{0}#INPUT3TEXT?";
        /// <summary>
        /// The ON and OFF forms have a space between TEXT and ON or OFF inside the keyword.
        /// </summary>
        public static string strSetAlarm1ONText = "#PWD{0}#INPUT1TEXT ON={1}";
        public static string strSetAlarm2ONText = "#PWD{0}#INPUT2TEXT ON={1}";
        public static string strSetAlarm3ONText = "#PWD{0}#INPUT3TEXT ON={1}";
        public static string strSetAlarm1OFFText = "#PWD{0}#INPUT1TEXT OFF={1}";
        public static string strSetAlarm2OFFText = "#PWD{0}#INPUT2TEXT OFF={1}";
        public static string strSetAlarm3OFFText = "#PWD{0}#INPUT3TEXT OFF={1}";
    }
}
