/*
 * Turns bytes from the serial port into newline-terminated text messages and runs a
 * command-and-reply dialogue with the connected device through one state field.
 * serialPort_DataReceived appends each read to RecvBuf, cuts out every complete line, and passes
 * each line to the UI thread, where _CurrCmdType picks the branch that parses it. Most branches
 * fill form controls, set _CurrCmdType to the next state and send the next query, so the first
 * reply after connecting starts a chain: status, GPRS, WHL numbers, RERN flags, notify/log, TT and
 * the device-type query. Write sequences work the same way, each reply triggering the next setting
 * command until the state reaches SentCmd, whose reply is shown and may start a page refresh
 * chosen by _NeedFreshPage. The shared flags SingleFreshStatus, bBackData and bConnectQuery
 * shorten or extend these chains.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace DevConfigProj
{
    public partial class Form1 : Form
    {
        #region 所有控件定义

        #region 数据变量

        /// <summary>
        /// Selects how the next received line is parsed. Each branch sets the next state before it
        /// calls SendMessage, so the reply to that command is read under the new state. While
        /// connected and in state None, no branch matches and a line is only logged.
        /// </summary>
        public CmdType _CurrCmdType;                                //当前命令类型       
        /// <summary>
        /// Holds received bytes across DataReceived events until a 0x0A arrives. A partial line
        /// stays here and is completed by later reads; the handler below appends to it and trims
        /// each complete line off its front.
        /// </summary>
        public List<byte> RecvBuf = new List<byte>();               //接收缓存，接收串口数据时使用。
                        
        #endregion

        #region 数据返回

        /// <summary>
        /// Runs on the thread SerialPort uses for its events, not on the UI thread. It drains the
        /// bytes available now and appends them to RecvBuf. For each 0x0A it takes the bytes before
        /// it as one message, drops any leading bytes up to the last byte of value 0xA0 or more,
        /// and decodes the rest as ASCII. Each message then goes through Invoke to be parsed
        /// according to _CurrCmdType.
        /// </summary>
        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            int n = serialPort.BytesToRead;
            // The event can fire with nothing left to read; returning early skips an empty read
            // and a rescan of the buffer.
            if (n == 0)
            {
                return; //if no data, exit; 2013-12-4
            }
            byte[] nowBuff = new byte[n];

            // Read fills nowBuff from offset 0 with up to n bytes.
            serialPort.Read(nowBuff, 0, nowBuff.Length); //接收数据进当前缓冲器buff

            // Appending before scanning lets a line split across two events be joined: "OK" in one
            // read and "\r\n" in the next yield the message "OK\r" once the second read arrives.
            RecvBuf.AddRange(nowBuff);//收到的数据全部放进接收缓存Recv_buf,当遇到EOF(\n)时,把缓存数据取离开始到EOF出来做成消息

            // Scans from the front for the newline. After each message is cut out, i is reset so
            // the scan restarts on the shortened buffer. Several lines in one read each become
            // their own message, and a trailing partial line is left in RecvBuf.
            for (int i = 0; i < RecvBuf.Count; i++)
            {
                if (RecvBuf[i] == 0X0A)//匹配EOF(\n)
                {
                    // Takes the i bytes before the newline and leaves the newline out. A preceding
                    // '\r' stays in the message, which is why some branches below strip a trailing
                    // 0x0D.
                    List<byte> bytes = RecvBuf.GetRange(0, i);//取出EOF长度的数据做成消息

                    // Walks backward and looks at each byte's high hex digit. ToString("x2") gives
                    // two lower-case hex digits, and parsing the first one back yields 10..15 for
                    // any byte of 0xA0 or more. Example: for bytes 0x41 0xB3 0x4F 0x4B, j=3 gives
                    // 4, j=2 gives 4 and j=1 gives 11, so indexes 0..1 are removed and "OK"
                    // remains. If no byte reaches 0xA0, the message is unchanged.
                    for (int j = bytes.Count - 1; j >= 0; j--)
                    {
                        byte b = Convert.ToByte(bytes[j].ToString("x2").Substring(0, 1), 16);
                        if (b > 0x9)
                        {
                            // RemoveRange(0, j + 1) drops the found byte and everything before it.
                            // The break ends the scan, so only the last such byte counts.
                            bytes.RemoveRange(0, j + 1);
                            break;
                        }
                    }
                    // ASCII decoding turns bytes above 0x7F into '?'. After the step above, only
                    // bytes 0x80 to 0x9F can still fall in that range.
                    string strRecvInfo = Encoding.ASCII.GetString(bytes.ToArray()); 

                    // Removes the message and its newline (i + 1 bytes) from the front. Setting i
                    // to -1 makes the loop's i++ restart the scan at index 0.
                    RecvBuf.RemoveRange(0, (i + 1));
                    i = -1;
                    // Lines starting with "#PWD", the prefix the TT query below is formatted with,
                    // are dropped here. They are not logged, not parsed, and do not advance
                    // _CurrCmdType.
                    if (strRecvInfo.StartsWith("#PWD"))
                    {
                        continue;
                    }
                    // Invoke runs the delegate on the UI thread, which owns the controls, and
                    // waits until it finishes. Messages are therefore handled one at a time in
                    // arrival order, and each Thread.Sleep(delay) inside holds both threads. Each
                    // loop pass declares its own strRecvInfo, so the closure captures that
                    // message's text.
                    this.Invoke((EventHandler)(delegate
                    {
                        try
                        {
                            // The first line received while not marked connected is taken as the
                            // connect reply. The form switches to its connected look and the
                            // status query is sent; only after that are this line's '*'-separated
                            // fields read into the name boxes. Setting _CurrCmdType before
                            // SendMessage makes the status reply land in the STATUSQuery branch.
                            if (!_IsConnectedDev)
                            {
                                _IsConnectedDev = true;
                                btnConnectCom.Text = "Disconnect";
                                progressBar.Style = ProgressBarStyle.Blocks;
                             
                                _CurrCmdType = CmdType.STATUSQuery;
                                string strQuery = string.Format(SendDataCollectClass.strQuertState, _Password);
                                Thread.Sleep(delay);
                                SendMessage(strQuery);                                
                                string[] Status = strRecvInfo.Split('*');
                                // Fields 0, 1 and 3 are used and field 2 is skipped. A missing
                                // field gives empty text: the line "A*B" puts "A" and "B" in the
                                // device and temperature names and clears the humidity name.
                                txtDevName.Text = Status.Length > 0 ? Status[0] : "";
                                txtSensorTName.Text = Status.Length > 1 ? Status[1] : "";                                
                                txtSensorHName.Text = Status.Length > 3 ? Status[3] : "";
                            }
                            else if (_CurrCmdType == CmdType.EmailQuery)//邮件
                            {
                                // The reply is comma-separated "key=value" fields in the order
                                // server, POP, account, password. A line not starting with "SMTP"
                                // (any case) is ignored, and the state stays EmailQuery for the
                                // next line.
                                if (strRecvInfo.ToUpper().StartsWith("SMTP"))
                                {                               
                                    string[] results = strRecvInfo.Split(',');
                                    // Each value is the part after the first '=', up to any
                                    // further '='; a field without '=' gives "". Example:
                                    // "SMTP=a,POP=b,USER=c,PASS=d" fills the four boxes with a, b,
                                    // c and d.
                                    txtEmailSMTP.Text = results.Length > 0 ? (results[0].Split('=').Length > 1 ? results[0].Split('=')[1] : "") : "";
                                    txtEmailPOP.Text = results.Length > 1 ? (results[1].Split('=').Length > 1 ? results[1].Split('=')[1] : "") : "";
                                    txtEmailAccount.Text = results.Length > 2 ? (results[2].Split('=').Length > 1 ? results[2].Split('=')[1] : "") : "";
                                    txtEmailPassword.Text = results.Length > 3 ? (results[3].Split('=').Length > 1 ? results[3].Split('=')[1] : "") : "";

                                    // The EmailSendQuery branch below sets bBackData before it
                                    // sends this query. In that case the reply is only displayed
                                    // and the chain ends. Otherwise the strEmailSelf command
                                    // follows, and its reply is handled under SentCmd.
                                    if (!bBackData)
                                    {
                                        // If the thread held in tdCheckIsCmdBack is still running,
                                        // it is aborted before the next command goes out. The same
                                        // guard comes before most write steps below.
                                        if (tdCheckIsCmdBack != null && tdCheckIsCmdBack.IsAlive)
                                        {
                                            tdCheckIsCmdBack.Abort();
                                        }
                                        _CurrCmdType = CmdType.SentCmd;
                                        string strTmpUnit = string.Format(SendDataCollectClass.strEmailSelf, _Password, "1", "SELF");
                                        Thread.Sleep(delay);
                                        SendMessage(strTmpUnit);
                                    }
                                    else
                                    {
                                        bBackData = false;
                                        _CurrCmdType = CmdType.None; 
                                    }
                                }
                            }
                            else if (_CurrCmdType == CmdType.STATUSQuery)//查询status
                            {
                                // The status reply is comma-separated "name:value" fields. Only
                                // lines starting with "MINT" are parsed; any other line leaves the
                                // state at STATUSQuery, so the next line is tried.
                                if (strRecvInfo.ToUpper().StartsWith("MINT"))
                                {                                   
                                    string[] Status = strRecvInfo.Split(',');
                                    // For fields 0 and 1, the value after ':' loses its last
                                    // character, so "X:30C" gives "30". An empty value makes
                                    // Substring throw, and the catch below reports it. Fields 2,
                                    // 6, 7 and 8 are taken whole, and fields 3 to 5 and 10 are not
                                    // read here.
                                    txtSensorMinT.Text = Status.Length > 0 ? (Status[0].Split(':').Length > 1 ? Status[0].Split(':')[1].Substring(0, Status[0].Split(':')[1].Length - 1) : "") : "";
                                    txtSensorMaxT.Text = Status.Length > 1 ? (Status[1].Split(':').Length > 1 ? Status[1].Split(':')[1].Substring(0, Status[1].Split(':')[1].Length - 1) : "") : "";
                                    lblTemp.Text = Status.Length > 2 ? (Status[2].Split(':').Length > 1 ? Status[2].Split(':')[1] : "") : "";
                                    txtSensorMinH.Text = Status.Length > 6 ? (Status[6].Split(':').Length > 1 ? Status[6].Split(':')[1] : "") : "";
                                    txtSensorMaxH.Text = Status.Length > 7 ? (Status[7].Split(':').Length > 1 ? Status[7].Split(':')[1] : "") : "";
                                    lblHumidity.Text = Status.Length > 8 ? (Status[8].Split(':').Length > 1 ? Status[8].Split(':')[1] : "") : "";
                                    string strTemperatureAlarmMode = Status.Length > 9 ? Status[9] : "";
                                    // Field 9 sets the temperature alarm mode. "OUT" is tested
                                    // first, then "IN"; anything else, including a missing field,
                                    // selects Both, so exactly one of the three radio buttons ends
                                    // up checked.
                                    if (strTemperatureAlarmMode.Trim().Contains("OUT"))
                                    {
                                        rdoTBothAlarm.Checked = false;
                                        rdoTOutAlarm.Checked = true;
                                        rdoTInAlarm.Checked = false;
                                    }
                                    else if (strTemperatureAlarmMode.Trim().Contains("IN"))
                                    {
                                        rdoTBothAlarm.Checked = false;
                                        rdoTOutAlarm.Checked = false;
                                        rdoTInAlarm.Checked = true;
                                    }
                                    else
                                    {
                                        rdoTBothAlarm.Checked = true;
                                        rdoTOutAlarm.Checked = false;
                                        rdoTInAlarm.Checked = false;
                                    }

                                    // The humidity alarm mode is chosen the same way, from field
                                    // 11.
                                    string strHumidityAlarmMode = Status.Length > 11 ? Status[11] : "";
                                    if (strHumidityAlarmMode.Trim().Contains("OUT"))
                                    {
                                        rdoHBothAlarm.Checked = false;
                                        rdoHOutAlarm.Checked = true;
                                        rdoHInAlarm.Checked = false;
                                    }
                                    else if (strHumidityAlarmMode.Trim().Contains("IN"))
                                    {
                                        rdoHBothAlarm.Checked = false;
                                        rdoHOutAlarm.Checked = false;
                                        rdoHInAlarm.Checked = true; 
                                    }
                                    else
                                    {
                                        rdoHBothAlarm.Checked = true;
                                        rdoHOutAlarm.Checked = false;
                                        rdoHInAlarm.Checked = false;
                                    }
                                    
                                    // The SentCmd branch sets SingleFreshStatus when only the
                                    // status page must be refreshed. In that case the chain stops
                                    // here and the flag is cleared; otherwise the connect sequence
                                    // goes on with the GPRS query.
                                    if (!SingleFreshStatus)
                                    {
                                        if (tdCheckIsCmdBack != null && tdCheckIsCmdBack.IsAlive)
                                        {
                                            tdCheckIsCmdBack.Abort();
                                        }
                                        _CurrCmdType = CmdType.GPRSQuery;
                                        string strGPRS = string.Format(SendDataCollectClass.strGPRSTest, _Password);
                                        Thread.Sleep(delay);
                                        SendMessage(strGPRS);
                                    }
                                    else
                                    {
                                        _CurrCmdType = CmdType.None;
                                        SingleFreshStatus = false;
                                    }
                                }
                            }
                            else if (_CurrCmdType == CmdType.GPRSQuery && strRecvInfo.ToUpper().StartsWith("GPRS"))
                            {                                
                                // The GPRS reply is '#'-separated, and the first field carries the
                                // APN after a five-character prefix. "GPRS:internet#user#pw" gives
                                // "internet", "user" and "pw". A first field shorter than five
                                // characters makes Substring throw.
                                string[] result = strRecvInfo.Split('#');                               
                                txtGPRSAPN.Text = result.Length > 0 ? result[0].Substring(5, result[0].Length - 5) : "";
                                txtGPRSUserName.Text = result.Length > 1 ? result[1] : "";
                                txtGPRSPassword.Text = result.Length > 2 ? result[2] : "";
                                // The WHL numbers are queried next in the chain.
                                _CurrCmdType = CmdType.WHLNUMQuery;
                                string strWHLNUMQuery = string.Format(SendDataCollectClass.strQuerySetNumCmd, _Password);
                                Thread.Sleep(delay);
                                SendMessage(strWHLNUMQuery);
                            }
                            else if (_CurrCmdType == CmdType.WHLNUMQuery && strRecvInfo.ToUpper().StartsWith("WHL"))
                            {                                
                                // Each comma-separated field is read as "WHL", one character
                                // naming the target box, one separator, then the value.
                                // "WHL1=123,WHL2=456" sets txtWHL1 to "123" and txtWHL2 to "456".
                                // Controls.Find searches child controls recursively; if no box has
                                // that name, the [0] index throws and the catch reports it. A
                                // field shorter than five characters also throws.
                                string[] resultCTRLNUM = strRecvInfo.Split(',');
                                for (int k = 0; k < resultCTRLNUM.Length; k++)
                                {
                                    string strNum = resultCTRLNUM[k].Substring(3, 1);

                                    if (resultCTRLNUM[k].ToUpper().StartsWith("WHL") && ((TextBox)this.Controls.Find("txtWHL" + strNum, true)[0]) != null)
                                    {
                                        ((TextBox)this.Controls.Find("txtWHL" + strNum, true)[0]).Text = resultCTRLNUM[k].Substring(5, resultCTRLNUM[k].Length - 5);
                                    }
                                }
                                _CurrCmdType = CmdType.RERNQuery;
                                string strRernQuery = string.Format(SendDataCollectClass.strQueryRern, _Password);
                                Thread.Sleep(delay);
                                SendMessage(strRernQuery);
                            }
                            else if (_CurrCmdType == CmdType.RERNQuery && strRecvInfo.StartsWith("RERN"))
                            {                                
                                // Expects "RERN:" followed by five '0'/'1' flags for chbWHL1 to
                                // chbWHL5, the same form the WHL5Set branch builds when writing.
                                // "RERN:10100" checks boxes 1 and 3. Only '1' flags act, so boxes
                                // for '0' keep their state, and a value of any other length checks
                                // nothing.
                                string strNumberRern = (strRecvInfo.Split(':').Length > 1 ? strRecvInfo.Split(':')[1] : "");
                                if (strNumberRern.Length == 5)
                                {
                                    for (int k = 0; k < 5; k++)
                                    {
                                        if (strNumberRern.Substring(k, 1) == "1")
                                        {
                                            if (((CheckBox)this.Controls.Find("chbWHL" + (k + 1).ToString(), true)[0]) != null)
                                            {
                                                ((CheckBox)this.Controls.Find("chbWHL" + (k + 1).ToString(), true)[0]).Checked = true;
                                            }
                                        }
                                    }
                                }

                                // The tabs are enabled once the RERN reply has been read, whatever
                                // it contained.
                                if (!tabControl.Enabled)
                                {
                                    tabControl.Enabled = true;
                                }

                                _CurrCmdType = CmdType.NotifyLogQuery;
                                string strNotifyLog = string.Format(SendDataCollectClass.strLogQuery, _Password);
                                Thread.Sleep(delay);
                                SendMessage(strNotifyLog);
                            }
                            else if (_CurrCmdType == CmdType.NotifyLogQuery && strRecvInfo.StartsWith("NOTIFY"))//Log，Alert
                            {                                
                                // The first field sets Log on or off and the second sets Alert on
                                // or off; a field counts as off only if it contains "OFF". When
                                // alerts are on, the text after ':' in the second field picks SMS,
                                // EMAIL or CALL, tested in that order. If none matches, those
                                // three radio buttons keep their previous state.
                                string[] results = strRecvInfo.Split(',');
                                if (results.Length > 0)
                                {
                                    if (results[0].Contains("OFF"))
                                    {
                                        rdoLogOff.Checked = true;
                                        rdoLogOn.Checked = false;
                                    }
                                    else
                                    {
                                        rdoLogOff.Checked = false;
                                        rdoLogOn.Checked = true;
                                    }
                                }
                                if (results.Length > 1)
                                {
                                    if (results[1].Contains("OFF"))
                                    {
                                        rdoAlertOff.Checked = true;
                                        rdoAlertOn.Checked = false;
                                    }
                                    else
                                    {
                                        rdoAlertOff.Checked = false;
                                        rdoAlertOn.Checked = true;
                                        string strAlert = (results[1].Split(':').Length > 1 ? results[1].Split(':')[1] : "");
                                        if (strAlert.Contains("SMS"))
                                        {
                                            rdoAlertSMS.Checked = true;
                                            rdoAlertEmail.Checked = false;
                                            rdoAlertCall.Checked = false;
                                        }
                                        else if (strAlert.Contains("EMAIL"))
                                        {
                                            rdoAlertSMS.Checked = false;
                                            rdoAlertEmail.Checked = true;
                                            rdoAlertCall.Checked = false;
                                        }
                                        else if (strAlert.Contains("CALL"))
                                        {
                                            rdoAlertSMS.Checked = false;
                                            rdoAlertEmail.Checked = false;
                                            rdoAlertCall.Checked = true;
                                        }
                                    }
                                }
                                _CurrCmdType = CmdType.GetTT;
                                // The TT query string is built inline rather than taken from
                                // SendDataCollectClass. Its reply must start with "TT" to be
                                // handled.
                                string strTempCF = string.Format("#PWD{0}#TT?", _Password);
                                Thread.Sleep(delay);
                                SendMessage(strTempCF);
                            }
                            else if (CmdType.GetTT == _CurrCmdType && strRecvInfo.StartsWith("TT"))
                            {
                                // Any 'H' in the reply selects rdoTTH, otherwise rdoTT1. "TT"
                                // itself holds no 'H', so only the rest of the line decides.
                                if (strRecvInfo.Contains("H"))
                                {
                                    rdoTTH.Checked = true;
                                    rdoTT1.Checked = false;
                                }
                                else
                                {
                                    rdoTTH.Checked = false;
                                    rdoTT1.Checked = true;
                                }
                                _CurrCmdType = CmdType.CGMRQuery;
                                string CGMQuery = string.Format(SendDataCollectClass.strCGMR, _Password);
                                Thread.Sleep(delay);
                                SendMessage(CGMQuery);
                            }
                             else if (_CurrCmdType == CmdType.CGMRQuery && strRecvInfo.StartsWith("SIM"))
                            {                                
                                // The character at index 4 is parsed as the device-type code, so
                                // "SIM:4" gives 4. A non-digit or a reply shorter than five
                                // characters throws. Codes 1, 2 and 4 change which relay panels,
                                // tab pages and third-alarm controls are visible; any other code
                                // changes only the state.
                                int num = int.Parse(strRecvInfo.Substring(4, 1));
                                if (num == 1)//WF-TP02C
                                {
                                    this.lblType.Text = "WF-TP02C";
                                    panRelay2.Visible = false;
                                    panRelay3.Visible = false;
                                    panRelay4.Visible = false;
                                    // Setting a TabPage's Parent to tabControl adds the page to
                                    // that tab control.
                                    this._tabPage5.Parent = this.tabControl;
                                    this._tabPage6.Parent = this.tabControl;
                                    lblAlarm3OFF.Visible = true;
                                    lblAlarm3ON.Visible = true;
                                    txtAlarm3OnText.Visible = true;
                                    txtAlarm3OffText.Visible = true;
                                    lblAlarm3ONNote.Visible = true;
                                    lblAlarm3OFFNote.Visible = true;
                                     
                                }
                                else if (num == 2)//WF-TP02B
                                {
                                    this.lblType.Text = "WF-TP02B";
                                    panRelay2.Visible = true;
                                    panRelay3.Visible = false;
                                    panRelay4.Visible = false;
                                    this._tabPage6.Parent = this.tabControl;
                                }
                                else if (num == 4)//WF-TP01A/WF-TP02
                                {
                                    this.lblType.Text = "WF-TP01A/WF-TP02";
                                    panRelay2.Visible = true;
                                    panRelay3.Visible = true;
                                    panRelay4.Visible = true;
                                } 
                                // The connect chain ends here unless bConnectQuery is set. In that
                                // case one e-mail-send query follows, and the flag is cleared so
                                // this happens only once each time the flag is set.
                                _CurrCmdType = CmdType.None;
                                if (bConnectQuery)
                                {
                                    _CurrCmdType = CmdType.EmailSendQuery;
                                    string strEmailSendQuery = string.Format(SendDataCollectClass.strEmailSendQuery, _Password);
                                    Thread.Sleep(delay);
                                    SendMessage(strEmailSendQuery);
                                    bConnectQuery = false;
                                }
                            }
                            else if (_CurrCmdType == CmdType.LOGQuery && strRecvInfo.ToUpper().StartsWith("LOGINTERVAL"))//log interval
                            {
                                // Reads two values that follow "IS " markers, skipping their three
                                // characters. For "LOGINTERVAL IS 10,SEND IS 60", the first "IS"
                                // at 12 and the comma at 17 give Substring(15, 2) = "10".
                                // int.Parse normalises the first value, so "010" would show as
                                // "10". The last "IS", at 23, gives "60" for the send box.
                                int firstisIndex = strRecvInfo.IndexOf("IS");
                                int firstcommaIndex = strRecvInfo.IndexOf(',');
                                int lastisIndex = strRecvInfo.LastIndexOf("IS");
                                this.txtLogRepeat.Text = (int.Parse(strRecvInfo.Substring(firstisIndex + 3, firstcommaIndex - firstisIndex - 3))).ToString();
                                this.txtLogSend.Text = strRecvInfo.Substring(lastisIndex + 3, strRecvInfo.Length - lastisIndex - 3);
                                // The log e-mail address is queried next.
                                _CurrCmdType = CmdType.LOGEmailQuery;
                                string strLOGEmailQuery = string.Format(SendDataCollectClass.strLogEmail, _Password);
                                Thread.Sleep(delay);
                                SendMessage(strLOGEmailQuery);
                            }
                            else if (_CurrCmdType == CmdType.LOGEmailQuery)//LOG emailto
                            {
                                // Any line in this state is taken as the reply: the text after "IS
                                // " goes into the box and the chain ends. If "IS" is absent,
                                // IndexOf gives -1, and the whole line minus its first two
                                // characters is used.
                                int firstisIndex = strRecvInfo.IndexOf("IS");
                                this.txtLogRecvEmail.Text = strRecvInfo.Substring(firstisIndex + 3, strRecvInfo.Length - firstisIndex - 3);
                                _CurrCmdType = CmdType.None;
                            }
                            else if (_CurrCmdType == CmdType.LOGTest && strRecvInfo.ToUpper().StartsWith("LOG-SETTING"))
                            {
                                // A LOG-SETTING reply ends a log write. nInterval is set to 50,
                                // the tabs are re-enabled, and the device's text is shown in a
                                // message box.
                                nInterval = 50;
                                tabControl.Enabled = true;
                                _CurrCmdType = CmdType.None;
                                MessageBox.Show(strRecvInfo);
                            }
                            else if (_CurrCmdType == CmdType.ALERTQuery && strRecvInfo.ToUpper().StartsWith("ALERT-SETTING"))
                            {
                                // Reply fields are separated by '*'. Field 0 holds ON or OFF after
                                // '=', and field 1 holds the contact after ':'; interval and
                                // repeat follow, each after '='. With alerts on they sit in fields
                                // 2 and 3, otherwise in fields 1 and 2.
                                // "ALERT-SETTING=ON*SMS:555*INTERVAL=5*REPEAT=3" selects On and
                                // SMS and fills in 555, 5 and 3. A field without its separator is
                                // copied whole, because IndexOf returns -1 and the start becomes
                                // 0.
                                string[] results = strRecvInfo.Split('*');
                                string strONOFF = results.Length > 0 ? results[0].Substring(results[0].IndexOf('=') + 1, results[0].Length - results[0].IndexOf('=') - 1) : "";
                                if (strONOFF.ToUpper() == "ON")
                                {
                                    rdoAlertOn.Checked = true;
                                }
                                else
                                {
                                    rdoAlertOff.Checked = true;
                                }
                                // The alert medium is found by searching the whole line, in the
                                // order SMS, CALL, EMAIL. If none is found, no contact box is
                                // changed.
                                if (strRecvInfo.ToUpper().Contains("SMS"))
                                {
                                    rdoAlertSMS.Checked = true;
                                    txtAlertSMS.Text = results.Length > 1 ? results[1].Substring(results[1].IndexOf(':') + 1, results[1].Length - results[1].IndexOf(':') - 1) : "";
                                }
                                else if (strRecvInfo.ToUpper().Contains("CALL"))
                                {
                                    rdoAlertCall.Checked = true;
                                    txtAlertPhone.Text = results.Length > 1 ? results[1].Substring(results[1].IndexOf(':') + 1, results[1].Length - results[1].IndexOf(':') - 1) : "";
                                }
                                else if (strRecvInfo.ToUpper().Contains("EMAIL"))
                                {
                                    rdoAlertEmail.Checked = true;
                                    txtAlertEmail.Text = results.Length > 1 ? results[1].Substring(results[1].IndexOf(':') + 1, results[1].Length - results[1].IndexOf(':') - 1) : "";
                                }
                                // rdoAlertOn.Checked was just set from field 0, so this test
                                // chooses the field layout for on or off.
                                if (rdoAlertOn.Checked)
                                {
                                    txtAlertInterval.Text = results.Length > 2 ? results[2].Substring(results[2].IndexOf('=') + 1, results[2].Length - results[2].IndexOf('=') - 1) : "";
                                    txtAlertRepeat.Text = results.Length > 3 ? results[3].Substring(results[3].IndexOf('=') + 1, results[3].Length - results[3].IndexOf('=') - 1) : "";
                                }
                                else
                                {
                                    txtAlertInterval.Text = results.Length > 1 ? results[1].Substring(results[1].IndexOf('=') + 1, results[1].Length - results[1].IndexOf('=') - 1) : "";                                    
                                    txtAlertRepeat.Text = results.Length > 2 ? results[2].Substring(results[2].IndexOf('=') + 1, results[2].Length - results[2].IndexOf('=') - 1) : ""; 
                                } 
                                
                                _CurrCmdType = CmdType.None;
                            }
                            else if (_CurrCmdType == CmdType.RELAYDELAYQuery && strRecvInfo.ToUpper().StartsWith("DELAY"))
                            {
                                // The delay value is the word between the last two spaces. "DELAY
                                // IS 30 MS" gives 30 and, because it contains "MS", unit index 0.
                                // A line ending in "M" selects index 2, and anything else selects
                                // index 1. A line with fewer than two spaces throws.
                                int lastSpaceIndex = strRecvInfo.LastIndexOf(' ');
                                int lastnexSpaceIndex = strRecvInfo.LastIndexOf(' ', lastSpaceIndex - 1);
                                this.txtGateDelayTime.Text = (int.Parse(strRecvInfo.Substring(lastnexSpaceIndex + 1, lastSpaceIndex - lastnexSpaceIndex - 1))).ToString();
                                if (strRecvInfo.ToUpper().Contains("MS"))
                                {
                                    this.cmbGateDelayUnit.SelectedIndex = 0;
                                }
                                else if (strRecvInfo.ToUpper().EndsWith("M"))
                                {
                                    this.cmbGateDelayUnit.SelectedIndex = 2;
                                }
                                else
                                {
                                    this.cmbGateDelayUnit.SelectedIndex = 1;
                                }
                                // The relay outputs are queried next.
                                _CurrCmdType = CmdType.OUTQUERY;
                                string strOUTQuery = string.Format(SendDataCollectClass.strQueryOut, _Password);
                                Thread.Sleep(delay);
                                SendMessage(strOUTQuery);
                            }
                            else if (_CurrCmdType == CmdType.OUTQUERY && strRecvInfo.ToUpper().StartsWith("OUT"))
                            {
                                // The text after the first space holds one '0'/'1' flag per relay.
                                // Lengths 1, 2 and 4 set relays 1, 1–2 and 1–4; "OUT 1011" turns
                                // relays 1, 3 and 4 on and relay 2 off. Any flag other than "1"
                                // counts as off, and any other length leaves all relay radios
                                // unchanged.
                                string strMC = strRecvInfo.Substring(strRecvInfo.IndexOf(" ") + 1);
                                if (strMC.Length == 1)
                                {
                                    if (strMC == "1")
                                    {
                                        this.rdoRelay1ON.Checked = true;
                                        this.rdoRelay1OFF.Checked = false;
                                    }
                                    else
                                    {
                                        this.rdoRelay1ON.Checked = false;
                                        this.rdoRelay1OFF.Checked = true;
                                    }
                                }
                                else if (strMC.Length == 2)
                                {
                                    if (strMC.Substring(0, 1) == "1")
                                    {
                                        this.rdoRelay1ON.Checked = true;
                                        this.rdoRelay1OFF.Checked = false;
                                    }
                                    else
                                    {
                                        this.rdoRelay1ON.Checked = false;
                                        this.rdoRelay1OFF.Checked = true;
                                    }
                                    if (strMC.Substring(1, 1) == "1")
                                    {
                                        this.rdoRelay2ON.Checked = true;
                                        this.rdoRelay2OFF.Checked = false;
                                    }
                                    else
                                    {
                                        this.rdoRelay2ON.Checked = false;
                                        this.rdoRelay2OFF.Checked = true;
                                    }
                                }
                                else if (strMC.Length == 4)
                                {
                                    if (strMC.Substring(0, 1) == "1")
                                    {
                                        this.rdoRelay1ON.Checked = true;
                                        this.rdoRelay1OFF.Checked = false;
                                    }
                                    else
                                    {
                                        this.rdoRelay1ON.Checked = false;
                                        this.rdoRelay1OFF.Checked = true;
                                    }
                                    if (strMC.Substring(1, 1) == "1")
                                    {
                                        this.rdoRelay2ON.Checked = true;
                                        this.rdoRelay2OFF.Checked = false;
                                    }
                                    else
                                    {
                                        this.rdoRelay2ON.Checked = false;
                                        this.rdoRelay2OFF.Checked = true;
                                    }
                                    if (strMC.Substring(2, 1) == "1")
                                    {
                                        this.rdoRelay3ON.Checked = true;
                                        this.rdoRelay3OFF.Checked = false;
                                    }
                                    else
                                    {
                                        this.rdoRelay3ON.Checked = false;
                                        this.rdoRelay3OFF.Checked = true;
                                    }
                                    if (strMC.Substring(3, 1) == "1")
                                    {
                                        this.rdoRelay4ON.Checked = true;
                                        this.rdoRelay4OFF.Checked = false;
                                    }
                                    else
                                    {
                                        this.rdoRelay4ON.Checked = false;
                                        this.rdoRelay4OFF.Checked = true;
                                    }
                                }
                                _CurrCmdType = CmdType.None;
                            }
                            else if (_CurrCmdType == CmdType.RELAYMODEQuery)
                            {
                                // The SentCmd branch enters this state when _NeedFreshPage is 5;
                                // the relay page then refreshes through mode, delay and outputs in
                                // turn. "MODE0" anywhere in a RELAY line selects mode 0, and any
                                // other RELAY line selects mode 1. Other lines are ignored.
                                if (strRecvInfo.ToUpper().StartsWith("RELAY"))
                                {
                                    if (strRecvInfo.ToUpper().Contains("MODE0"))
                                    {
                                        this.rdoRelayMode0.Checked = true;
                                    }
                                    else
                                    {
                                        this.rdoRelayMode1.Checked = true;
                                    }
                                    _CurrCmdType = CmdType.RELAYDELAYQuery;
                                    string strRelayDelayQuery = string.Format(SendDataCollectClass.strQueryGotTime, _Password);
                                    Thread.Sleep(delay);
                                    SendMessage(strRelayDelayQuery);
                                }
                            }
                            else if (_CurrCmdType == CmdType.PowerQuery)
                            {
                                // Only POWERALARM lines are parsed; other lines keep waiting in
                                // this state. With "ON" present, "OTP" selects one-time mode;
                                // otherwise repeat mode is selected with the count taken after the
                                // last ':'. Without "ON" the power radios keep their state, and
                                // the alarm text query follows in either case.
                                if (strRecvInfo.ToUpper().StartsWith("POWERALARM"))
                                {
                                    if (strRecvInfo.Contains("ON"))
                                    {
                                        this.rdoPowerOn.Checked = true;
                                        this.rdoPowerOff.Checked = false;                                      
                                        if (strRecvInfo.Contains("OTP"))
                                        {
                                            this.rdoOTP.Checked = true;
                                            this.rdoPowerRepeat.Checked = false;                                            
                                        }
                                        else
                                        {
                                            this.rdoOTP.Checked = false;
                                            this.rdoPowerRepeat.Checked = true;
                                            int lastColonIndex = strRecvInfo.LastIndexOf(':');
                                            this.txtPowerRepeat.Text = strRecvInfo.Substring(lastColonIndex + 1, strRecvInfo.Length - lastColonIndex - 1);
                                        }                                  
                                    }
                                    _CurrCmdType = CmdType.PowerAlarmTextQuery;
                                    string strPowerAlarmTextQuery = string.Format(SendDataCollectClass.strPowerAlarmTextQuery, _Password);
                                    Thread.Sleep(delay);
                                    SendMessage(strPowerAlarmTextQuery);
                                }
                            }
                            else if (_CurrCmdType == CmdType.PowerAlarmTextQuery)
                            {
                                // The two texts follow the last ':' as "alarm,back". With fewer
                                // than two comma parts, both boxes are cleared. "ALARM TEXT:Power
                                // off,Power on" fills in "Power off" and "Power on".
                                if (strRecvInfo.ToUpper().StartsWith("ALARM"))
                                {
                                    _CurrCmdType = CmdType.None;
                                    int lastColonIndex = strRecvInfo.LastIndexOf(':');
                                    string strTextContent = strRecvInfo.Substring(lastColonIndex + 1, strRecvInfo.Length - lastColonIndex - 1);
                                    this.txtPowerAlarmText.Text = strTextContent.Split(',').Length > 1 ? strTextContent.Split(',')[0] : "";
                                    this.txtPowerBackAlarmText.Text = strTextContent.Split(',').Length > 1 ? strTextContent.Split(',')[1] : "";
                                }
                            }
                            else if (_CurrCmdType == CmdType.TUnitSet)
                            {
                                // Any reply in this state, whatever its text, triggers the
                                // temperature sensor write built from the current form values. The
                                // mode word comes from the checked temperature alarm radio, with
                                // BOTH as the fallback, and the next reply is handled under
                                // SentCmd.
                                if (tdCheckIsCmdBack != null && tdCheckIsCmdBack.IsAlive)
                                {
                                    tdCheckIsCmdBack.Abort();
                                }
                                _CurrCmdType = CmdType.SentCmd; 
                                string strTempMode = string.Empty;
                                if (this.rdoTInAlarm.Checked)
                                {
                                    strTempMode = "IN";
                                }
                                else if (this.rdoTOutAlarm.Checked)
                                {
                                    strTempMode = "OUT";
                                }
                                else
                                {
                                    strTempMode = "BOTH";
                                }

                                string strTmpUnit = string.Format( SendDataCollectClass.strSensorCfg , _Password, "SENSOR-T1", txtSensorMinT.Text, txtSensorMaxT.Text, strTempMode, txtSensorTName.Text);

                                Thread.Sleep(delay);
                                SendMessage(strTmpUnit);
                            }
                            else if (_CurrCmdType == CmdType.Sensor2Set)
                            {
                                // The humidity sensor write follows the same pattern, using
                                // "SENSOR-T3" and the humidity fields.
                                if (tdCheckIsCmdBack != null && tdCheckIsCmdBack.IsAlive)
                                {
                                    tdCheckIsCmdBack.Abort();
                                }
                                _CurrCmdType = CmdType.SentCmd;
                                string strTempHMode = string.Empty;
                                if (this.rdoHInAlarm.Checked)
                                {
                                    strTempHMode = "IN";
                                }
                                else if (this.rdoHOutAlarm.Checked)
                                {
                                    strTempHMode = "OUT";
                                }
                                else
                                {
                                    strTempHMode = "BOTH";
                                }
                                string strTempHCmd = string.Format(SendDataCollectClass.strSensorCfg, _Password, "SENSOR-T3", txtSensorMinH.Text, txtSensorMaxH.Text, strTempHMode, txtSensorHName.Text);

                                Thread.Sleep(delay);
                                SendMessage(strTempHCmd);
                            }
                            else if (_CurrCmdType == CmdType.TmUnitSet)
                            {
                                // Any reply here sends the gate delay time from txtGateDelayTime,
                                // then waits for the final reply under SentCmd.
                                if (tdCheckIsCmdBack != null && tdCheckIsCmdBack.IsAlive)
                                {
                                    tdCheckIsCmdBack.Abort();
                                }
                                _CurrCmdType = CmdType.SentCmd; 
                                string strTmpUnit = string.Format(SendDataCollectClass.strSetGotTime, _Password, txtGateDelayTime.Text);
                                Thread.Sleep(delay);
                                SendMessage(strTmpUnit);
                            }
                            else if (_CurrCmdType == CmdType.WHL1Set)
                            {
                                // The number writes run as a chain. Each reply in a WHL Set state
                                // sends the next number ("02" to "05") and moves to the following
                                // state, so the boxes are written one per reply.
                                if (tdCheckIsCmdBack != null && tdCheckIsCmdBack.IsAlive)
                                {
                                    tdCheckIsCmdBack.Abort();
                                }
                                _CurrCmdType = CmdType.WHL2Set;                               
                                string strTmpUnit = string.Format(SendDataCollectClass.strCtrlNumSetCmd, _Password, "02", txtWHL2.Text);
                                Thread.Sleep(delay);
                                SendMessage(strTmpUnit);
                            }
                            else if (_CurrCmdType == CmdType.WHL2Set)
                            {
                                if (tdCheckIsCmdBack != null && tdCheckIsCmdBack.IsAlive)
                                {
                                    tdCheckIsCmdBack.Abort();
                                }
                                _CurrCmdType = CmdType.WHL3Set;                                 
                                string strTmpUnit = string.Format(SendDataCollectClass.strCtrlNumSetCmd, _Password, "03", txtWHL3.Text);
                                Thread.Sleep(delay);
                                SendMessage(strTmpUnit);
                            }
                            else if (_CurrCmdType == CmdType.WHL3Set)
                            {
                                if (tdCheckIsCmdBack != null && tdCheckIsCmdBack.IsAlive)
                                {
                                    tdCheckIsCmdBack.Abort();
                                }
                                _CurrCmdType = CmdType.WHL4Set;                                
                                string strTmpUnit = string.Format(SendDataCollectClass.strCtrlNumSetCmd, _Password, "04", txtWHL4.Text);
                                Thread.Sleep(delay);
                                SendMessage(strTmpUnit);
                            }
                            else if (_CurrCmdType == CmdType.WHL4Set)
                            {
                                if (tdCheckIsCmdBack != null && tdCheckIsCmdBack.IsAlive)
                                {
                                    tdCheckIsCmdBack.Abort();
                                }
                                _CurrCmdType = CmdType.WHL5Set;                                 
                                string strTmpUnit = string.Format(SendDataCollectClass.strCtrlNumSetCmd, _Password, "05", txtWHL5.Text);
                                Thread.Sleep(delay);
                                SendMessage(strTmpUnit);
                            }
                            else if (_CurrCmdType == CmdType.WHL5Set)
                            {
                                if (tdCheckIsCmdBack != null && tdCheckIsCmdBack.IsAlive)
                                {
                                    tdCheckIsCmdBack.Abort();
                                }
                                _CurrCmdType = CmdType.SentCmd; 
                                // After number 05, the RERN flags are written as five characters,
                                // one per checkbox in order. Boxes 1 and 3 checked give "10100",
                                // the same form the RERNQuery branch reads.
                                string strSetRernCmd = string.Format(SendDataCollectClass.strSetRern, _Password, ((chbWHL1.Checked ? "1" : "0") + (chbWHL2.Checked ? "1" : "0") + (chbWHL3.Checked ? "1" : "0") + (chbWHL4.Checked ? "1" : "0") + (chbWHL5.Checked ? "1" : "0")));
                                Thread.Sleep(delay);
                                SendMessage(strSetRernCmd);
                            }
                            else if (_CurrCmdType == CmdType.EmailSendQuery)
                            {
                                // A reply starting "SENDEMAIL=0" selects rdoUseDefault. The
                                // password box gets the text from index 12 on, which skips the
                                // eleven characters of "SENDEMAIL=0" and one more. The server and
                                // account boxes are disabled, and the account gets a fixed text.
                                // Any other reply selects the user account and queries its
                                // settings with bBackData set, so the EmailQuery branch only
                                // displays them.
                                if (strRecvInfo.StartsWith("SENDEMAIL=0"))
                                {
                                    rdoUseDefault.Checked = true;
                                    this.txtEmailPassword.Text = strRecvInfo.Substring(12);
                                    this.txtEmailSMTP.Enabled = false;
                                    this.txtEmailPOP.Enabled = false;
                                    this.txtEmailAccount.Enabled = false;
                                    this.txtEmailAccount.Text = "service@device-vendor.example";
                                    _CurrCmdType = CmdType.None;
                                }
                                else
                                {
                                    rdoUserSelf.Checked = true;
                                    bBackData = true;
                                    _CurrCmdType = CmdType.EmailQuery;
                                    string strEmailQuery = string.Format(SendDataCollectClass.strEmailQuery, _Password);
                                    Thread.Sleep(delay);
                                    SendMessage(strEmailQuery);
                                }
                            }
                            else if (_CurrCmdType == CmdType.SMSSet)
                            {
                                // Alert contacts are written one per reply, the phone first if it
                                // is filled in, then the e-mail. With both filled in, the state
                                // goes to PhoneSet so the next reply sends the e-mail. With one
                                // filled in, the state goes straight to SentCmd; with neither, it
                                // ends at None and nothing is sent.
                                if (txtAlertPhone.Text != "")
                                {
                                    if (tdCheckIsCmdBack != null && tdCheckIsCmdBack.IsAlive)
                                    {
                                        tdCheckIsCmdBack.Abort();
                                    }
                                    if (txtAlertEmail.Text == "")
                                    {
                                        _CurrCmdType = CmdType.SentCmd;
                                    }
                                    else
                                    {
                                        _CurrCmdType = CmdType.PhoneSet;
                                    }                                     
                                    string strSetPhone = string.Format(SendDataCollectClass.strAlertSet, _Password, "CALL", txtAlertPhone.Text);
                                    Thread.Sleep(delay);
                                    SendMessage(strSetPhone);
                                }
                                else if (txtAlertEmail.Text != "")
                                {
                                    if (tdCheckIsCmdBack != null && tdCheckIsCmdBack.IsAlive)
                                    {
                                        tdCheckIsCmdBack.Abort();
                                    }
                                    _CurrCmdType = CmdType.SentCmd;
                                    string strSetEmail = string.Format(SendDataCollectClass.strAlertSet, _Password, "EMAIL", txtAlertEmail.Text);
                                    Thread.Sleep(delay);
                                    SendMessage(strSetEmail);
                                }
                                else
                                {
                                    _CurrCmdType = CmdType.None;
                                }
                            }
                            else if (_CurrCmdType == CmdType.PhoneSet)
                            {
                                // This is the step after the phone write: it sends the e-mail
                                // contact if there is one, and otherwise ends the chain.
                                if (txtAlertEmail.Text != "")
                                {
                                    if (tdCheckIsCmdBack != null && tdCheckIsCmdBack.IsAlive)
                                    {
                                        tdCheckIsCmdBack.Abort();
                                    }
                                    _CurrCmdType = CmdType.SentCmd;
                                    string strEmail = string.Format(SendDataCollectClass.strAlertSet, _Password, "EMAIL", txtAlertEmail.Text);
                                    Thread.Sleep(delay);
                                    SendMessage(strEmail);
                                }
                                else
                                {
                                    _CurrCmdType = CmdType.None;
                                }
                            }
                            else if (_CurrCmdType == CmdType.QueryM)
                            {
                                // Any reply ends this query. A "1" anywhere in the line picks M1,
                                // otherwise a "2" picks M2, and a line with neither selects M3.
                                _CurrCmdType = CmdType.None;
                                if (strRecvInfo.Contains("1"))
                                {
                                    this.rdoM1.Checked = true;
                                    this.rdoM2.Checked = false;
                                    this.rdoM3.Checked = false;
                                }
                                else if (strRecvInfo.Contains("2"))
                                {
                                    this.rdoM1.Checked = false;
                                    this.rdoM2.Checked = true;
                                    this.rdoM3.Checked = false;
                                }
                                else
                                {
                                    this.rdoM1.Checked = false;
                                    this.rdoM2.Checked = false;
                                    this.rdoM3.Checked = true;
                                }
                            }
                            else if (_CurrCmdType == CmdType.GetAlarmText1)
                            {
                                // Alarm texts arrive as two lines, ON then OFF. The ON line fills
                                // its box and keeps the state, so the OFF line is also read here;
                                // the OFF line then queries input 2. Each text starts three
                                // characters after "IS", skipping "IS ", and lines matching
                                // neither change nothing.
                                int index = strRecvInfo.IndexOf("IS");
                                if (strRecvInfo.Contains("ALERT-INPUT1-TEXT ON"))
                                {
                                    //传读取完毕，过滤\r.
                                    if (strRecvInfo[strRecvInfo.Length - 1] == 0x0D) //'\r'
                                    {
                                        strRecvInfo = strRecvInfo.Remove(strRecvInfo.Length - 1);
                                    }
                                    this.txtAlarm1OnText.Text = strRecvInfo.Substring(index + 3, strRecvInfo.Length - index - 3);
                                }
                                else if (strRecvInfo.Contains("ALERT-INPUT1-TEXT OFF"))
                                {
                                    this.txtAlarm1OffText.Text = strRecvInfo.Substring(index + 3, strRecvInfo.Length - index - 3);
                                                                     
                                    _CurrCmdType = CmdType.GetAlarmText2;
                                    string strGetAlarm2Text = string.Format(SendDataCollectClass.strGetAlarm2Text, _Password);
                                    Thread.Sleep(delay);
                                    SendMessage(strGetAlarm2Text);
                                }
                            }
                            else if (_CurrCmdType == CmdType.GetAlarmText2)
                            {
                                int index = strRecvInfo.IndexOf("IS");
                                if (strRecvInfo.Contains("ALERT-INPUT2-TEXT ON"))
                                {
                                    //传读取完毕，过滤\r.
                                    if (strRecvInfo[strRecvInfo.Length - 1] == 0x0D) //'\r'
                                    {
                                        strRecvInfo = strRecvInfo.Remove(strRecvInfo.Length - 1);
                                    }
                                    // For input 2 the space after "IS" is optional. With a space,
                                    // the text starts at index + 3; without it, at index + 2.
                                    if (strRecvInfo[index + 2] == 0x20) // ' '
                                    {
                                        this.txtAlarm2OnText.Text = strRecvInfo.Substring(index + 3, strRecvInfo.Length - index - 3);
                                    }
                                    else
                                    {
                                        this.txtAlarm2OnText.Text = strRecvInfo.Substring(index + 2, strRecvInfo.Length - index - 2);
                                    }
                                }
                                else if (strRecvInfo.Contains("ALERT-INPUT2-TEXT OFF"))
                                {
                                    // The third alarm text is queried only when lblType shows the
                                    // label set for type code 1; otherwise reading ends here.
                                    this.txtAlarm2OffText.Text = strRecvInfo.Substring(index + 3, strRecvInfo.Length - index - 3);
                                    if (lblType.Text.Contains("WF-TP02C"))
                                    {
                                        _CurrCmdType = CmdType.GetAlarmText3;
                                        string strGetAlarm3Text = string.Format(SendDataCollectClass.strGetAlarm3Text, _Password);
                                        Thread.Sleep(delay);
                                        SendMessage(strGetAlarm3Text);
                                    }
                                    else
                                    {
                                        _CurrCmdType = CmdType.None;
                                    }
                                }
                            }
                            else if (_CurrCmdType == CmdType.GetAlarmText3)
                            {
                                // The third input follows the same two-line pattern, and its OFF
                                // line ends the reading.
                                int index = strRecvInfo.IndexOf("IS");
                                if (strRecvInfo.Contains("ALERT-INPUT3-TEXT ON"))
                                {
                                    //传读取完毕，过滤\r.
                                    if (strRecvInfo[strRecvInfo.Length - 1] == 0x0D) //'\r'
                                    {
                                        strRecvInfo = strRecvInfo.Remove(strRecvInfo.Length - 1);
                                    }
                                    this.txtAlarm3OnText.Text = strRecvInfo.Substring(index + 3, strRecvInfo.Length - index - 3);
                                }
                                else if (strRecvInfo.Contains("ALERT-INPUT3-TEXT OFF"))
                                {
                                    this.txtAlarm3OffText.Text = strRecvInfo.Substring(index + 3, strRecvInfo.Length - index - 3);
                                    _CurrCmdType = CmdType.None; 
                                }
                            }
                            else if (_CurrCmdType == CmdType.SetAlarmONText1)
                            { 
                                // The alarm text writes form a chain driven by replies: ON1, OFF1,
                                // ON2, OFF2, then ON3 and OFF3 for type code 1. Each branch sends
                                // the next text from the form and records in _CurrCmdType the step
                                // just sent.
                                _CurrCmdType = CmdType.SetAlarmOFFText1;
        
                                string strSetAlarm1OFF = string.Format(SendDataCollectClass.strSetAlarm1OFFText, _Password, txtAlarm1OffText.Text);
                                Thread.Sleep(delay);
                                SendMessage(strSetAlarm1OFF);
                            }
                            else if (_CurrCmdType == CmdType.SetAlarmOFFText1)
                            { 
                                _CurrCmdType = CmdType.SetAlarmONText2;
                              
                                string strSetAlarm2ON = string.Format(SendDataCollectClass.strSetAlarm2ONText, _Password, txtAlarm2OnText.Text);
                                Thread.Sleep(delay);
                                SendMessage(strSetAlarm2ON);
                            }
                            else if (_CurrCmdType == CmdType.SetAlarmONText2)
                            {
                                // The third input is written only when lblType shows the
                                // type-code-1 label. Otherwise OFF2 is the last write, and its
                                // reply is handled under SentCmd.
                                if (lblType.Text.Contains("WF-TP02C"))
                                {                                   
                                    _CurrCmdType = CmdType.SetAlarmOFFText2;
                                }
                                else
                                {
                                    _CurrCmdType = CmdType.SentCmd;
                                }
                                string strSetAlarm2OFF = string.Format(SendDataCollectClass.strSetAlarm2OFFText, _Password, txtAlarm2OffText.Text);
                                Thread.Sleep(delay);
                                SendMessage(strSetAlarm2OFF);
                            }
                            else if (_CurrCmdType == CmdType.SetAlarmOFFText2)
                            { 
                                _CurrCmdType = CmdType.SetAlarmONText3;
                                string strSetAlarm3ON = string.Format(SendDataCollectClass.strSetAlarm3ONText, _Password, txtAlarm3OnText.Text);
                                Thread.Sleep(delay);
                                SendMessage(strSetAlarm3ON);
                            }
                            else if (_CurrCmdType == CmdType.SetAlarmONText3)
                            {
                                _CurrCmdType = CmdType.SentCmd;
                                string strSetAlarm3OFF = string.Format(SendDataCollectClass.strSetAlarm3OFFText, _Password, txtAlarm3OffText.Text);
                                Thread.Sleep(delay);
                                SendMessage(strSetAlarm3OFF);
                            }
                            else if (_CurrCmdType == CmdType.SentCmd)
                            {
                                // This handles the final reply of a write: the state is cleared
                                // and nInterval is set to 50. The reply is shown in a message box
                                // unless it starts with "#" or "Temperature", or, in any case,
                                // with "SENSOR-T2" or "TIMER-DELAY-AT".
                                _CurrCmdType = CmdType.None; 
                                nInterval = 50;
                                if (!strRecvInfo.StartsWith("#") && !strRecvInfo.StartsWith("Temperature")
                                    && !strRecvInfo.ToUpper().StartsWith("SENSOR-T2") && !strRecvInfo.ToUpper().StartsWith("TIMER-DELAY-AT"))
                                {
                                    MessageBox.Show(strRecvInfo);
                                }
                                // A reply starting with "SMTP" re-enables the tabs.
                                if (strRecvInfo.StartsWith("SMTP"))
                                {
                                    tabControl.Enabled = true;
                                }

                                // _NeedFreshPage picks a page to re-read after the write: 1 runs
                                // the GPRS chain, 2 re-reads the status only (SingleFreshStatus
                                // stops that chain after one reply), 3 the log, 4 the alert and 5
                                // the relay chain. It is reset to 0, so the refresh runs once; 0
                                // or any other value sends nothing.
                                if (_NeedFreshPage == 1)
                                {
                                    _CurrCmdType = CmdType.GPRSQuery;
                                    string strGPRSQuery = string.Format(SendDataCollectClass.strGPRSTest, _Password);
                                    Thread.Sleep(delay);
                                    SendMessage(strGPRSQuery);
                                }
                                else if (_NeedFreshPage == 2)
                                {
                                    SingleFreshStatus = true;
                                    _CurrCmdType = CmdType.STATUSQuery;
                                    string strStatusQuery = string.Format(SendDataCollectClass.strQuertState, _Password);
                                    Thread.Sleep(delay);
                                    SendMessage(strStatusQuery);
                                }
                                else if (_NeedFreshPage == 3)
                                {
                                    _CurrCmdType = CmdType.LOGQuery;
                                    string strLOGQuery = string.Format(SendDataCollectClass.strLogIntervalList, _Password);
                                    Thread.Sleep(delay);
                                    SendMessage(strLOGQuery);
                                }
                                else if (_NeedFreshPage == 4)
                                {
                                    _CurrCmdType = CmdType.ALERTQuery;
                                    string strAlertQuery = string.Format(SendDataCollectClass.strAlertWay, _Password);
                                    Thread.Sleep(delay);
                                    SendMessage(strAlertQuery);
                                }
                                else if (_NeedFreshPage == 5)
                                {
                                    _CurrCmdType = CmdType.RELAYMODEQuery;
                                    string strRELAYMODEQuery = string.Format(SendDataCollectClass.strSwitchMode, _Password, "?");
                                    Thread.Sleep(delay);
                                    SendMessage(strRELAYMODEQuery);
                                }
                                _NeedFreshPage = 0;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any parsing error, such as short fields, bad numbers or a missing
                            // control, is shown as text. _CurrCmdType keeps the value it had when
                            // the error happened, so a failure before the state change leaves the
                            // same branch waiting for the next line.
                            MessageBox.Show(ex.ToString());
                        }
                        // Every processed line, matched or not, is added to the receive log with
                        // CRLF; empty lines are not.
                        if (strRecvInfo != "\n" && strRecvInfo != "")
                        {
                            this.txtReceiveMessage.Text += strRecvInfo + "\r\n";
                        }
                        strRecvInfo = string.Empty;
                    }));
                }//end if               
            }//end for
        }
        #endregion
        #endregion
    }
}
