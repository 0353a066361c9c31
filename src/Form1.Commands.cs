/*
 * Form event handlers that turn user input into text commands for a device on a serial port. Each
 * handler fills a SendDataCollectClass template, with the current password first and then the form
 * values, and passes it to SendMessage. Before sending, the handler sets _CurrCmdType to the kind
 * of reply it expects. SendMessage then starts CheckCmdBackThread, which waits in 100 ms steps
 * until _CurrCmdType goes back to None, or gives up after nInterval steps. Handlers that change
 * settings also store a page number in _NeedFreshPage, and switching tabs sends the query that
 * matches the page.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.IO;

namespace DevConfigProj
{
    /// <summary>
    /// Names the exchange in progress, held in _CurrCmdType. None (0) means no reply is awaited,
    /// and CheckCmdBackThread stops waiting when it sees it. SentCmd marks a plain setting command,
    /// and the other values mark specific queries or settings. The members after None take 1, 2, 3…
    /// in declaration order, so inserting a member shifts every later value.
    /// </summary>
    public enum CmdType
    {
        None=0,
        SentCmd,
        CGMRQuery,
        EmailQuery,
        EmailSendQuery,
        GPRSQuery,
        WHLNUMQuery,
        RERNQuery,
        STATUSQuery,
        LOGQuery,
        LOGTest,
        LOGEmailQuery,
        ALERTQuery,
        RELAYMODEQuery,
        RELAYDELAYQuery,
        OUTQUERY,
        EmailSelf,
        WHL1Set,
        WHL2Set,
        WHL3Set,
        WHL4Set,
        WHL5Set,
        TUnitSet,
        Sensor2Set,
        SMSSet,
        PhoneSet,
        TmUnitSet,
        PowerQuery,
        PowerAlarmTextQuery,
        PowerSet,
        PowerTextSet,
        NotifyLogQuery,
        GetAlarmText1,
        GetAlarmText2,
        GetAlarmText3,
        SetAlarmONText1,
        SetAlarmOFFText1,
        SetAlarmONText2,
        SetAlarmOFFText2,
        SetAlarmONText3,
        QueryM,
        GetTT
    }
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sends the connect command every 2 seconds until _IsConnectedDev becomes true. The loop
        /// blocks the calling thread for as long as no connection is made, so it is meant to run
        /// off the UI thread.
        /// </summary>
        private void ReConnectDev()
        {
            // The flag is only read here; the loop ends only when some other code sets it.
            while (!_IsConnectedDev)
            {
                SendMessage(SendDataCollectClass.strConectCmd);
                Thread.Sleep(2000);
            }
        }

        /// <summary>
        /// Frames a command as ASCII bytes followed by CR LF, writes it to the open port, echoes it
        /// to the send log and restarts the reply watchdog. For example, "AB" becomes the 4 bytes
        /// 'A', 'B', 13, 10. Callers must set _CurrCmdType before calling, because the watchdog
        /// started at the end exits at once if it finds None.
        /// </summary>
        public void SendMessage(string strCmd)
        {
            // Encoding.ASCII replaces any character outside 0–127 with '?', so non-ASCII text
            // typed into a field reaches the device as question marks.
            byte[] strCmdBytes = System.Text.Encoding.ASCII.GetBytes(strCmd);
            byte[] cmdAddBytes = new byte[strCmdBytes.Length + 2];
            Array.Copy(strCmdBytes, cmdAddBytes, strCmdBytes.Length);
            cmdAddBytes[strCmdBytes.Length]=13;
            cmdAddBytes[strCmdBytes.Length+1]=10;
            // With the port closed, the method returns before the echo and the watchdog start, so
            // _CurrCmdType keeps whatever the caller set.
            if (serialPort.IsOpen)
            {
                serialPort.Write(cmdAddBytes, 0, cmdAddBytes.Length);
            }
            else
            {
                MessageBox.Show("Please open serial port first");
                return;
            }
            // Invoke runs the echo on the UI thread, so the text box is updated correctly even
            // when SendMessage is called from a worker thread such as the reconnect loop.
            this.Invoke(new EventHandler(delegate { txtSendMesage.Text += Encoding.ASCII.GetString(cmdAddBytes);    }));
            // Only one watchdog runs at a time. A new command aborts the previous timer, so the
            // count starts again from zero for the latest command.
            if(tdCheckIsCmdBack!=null&&tdCheckIsCmdBack.IsAlive)
            {
                tdCheckIsCmdBack.Abort();
            }
            tdCheckIsCmdBack = new Thread(CheckCmdBackThread);
            tdCheckIsCmdBack.Start();
        }

        /// <summary>
        /// Watchdog for the latest command. It counts 100 ms ticks while _CurrCmdType is not None.
        /// When the count reaches nInterval it reports a communication error and resets the state
        /// to None. For example, nInterval = 50 allows about 5 seconds, and 1200 allows about 120
        /// seconds.
        /// </summary>
        private void CheckCmdBackThread()
        {
            int nSec = 0;
            while (_CurrCmdType != CmdType.None)
            {
                nSec++;
                // The test is an exact match with nInterval, so the limit takes effect against
                // whatever value the field holds when the tick count reaches it.
                if (nSec == nInterval)
                {
                    MessageBox.Show("Device communication error,please check!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Resetting to None ends the wait, so a later reply is no longer treated as
                    // the answer to this command.
                    _CurrCmdType = CmdType.None;
                    break;
                }
                Thread.Sleep(100);
            }
        }
        private void btnEmailUserDefault_Click(object sender, EventArgs e)
        {
            txtEmailAccount.Text = "service@mailhost.example";
            txtEmailPassword.Text = "<DEFAULT_EMAIL_PASSWORD_1>";
        }
        /// <summary>
        /// Requires both an account and a password. In default mode it sends only the mail password
        /// with the "0" selector. Otherwise it sends SMTP, POP, account and password together,
        /// raises the timeout to 50 ticks (about 5 s) and disables the tabs while the device
        /// responds.
        /// </summary>
        private void btnEmailSet_Click(object sender, EventArgs e)
        {
            if (txtEmailAccount.Text == ""||txtEmailPassword.Text=="")
            {
                MessageBox.Show("Please input Email configure information");
                return;
            }
            if (rdoUseDefault.Checked)
            {
                _CurrCmdType = CmdType.SentCmd;
                string strEmail = string.Format(SendDataCollectClass.strEmailSelf, _Password, "0", txtEmailPassword.Text);
                SendMessage(strEmail);
            }
            else
            {
                _CurrCmdType = CmdType.SentCmd;
                nInterval = 50;
                string strEmail = string.Format(SendDataCollectClass.strEmailParamCfg, _Password, txtEmailSMTP.Text, txtEmailPOP.Text, txtEmailAccount.Text, txtEmailPassword.Text);
                SendMessage(strEmail);
                // The tab control is disabled after the send and is not re-enabled in this method.
                tabControl.Enabled = false;
            }
            _NeedFreshPage = 1;
        }

        /// <summary>
        /// Checks the old password against the stored _Password and the new password against its
        /// confirmation, then sends the change. The old password goes into the template first to
        /// authorise the command, with the new password twice after it.
        /// </summary>
        private void btnPasswordSet_Click(object sender, EventArgs e)
        {
            if (txtOldPassword.Text == "")
            {
                MessageBox.Show("Please input the old password!");
                return;
            }
            if (txtOldPassword.Text != _Password)
            {
                MessageBox.Show("The old password is incorrect!");
                return;
            }
            if (txtNewPassword.Text == "" || txtConfirmPassword.Text == "")
            {
                MessageBox.Show("Please input the new password!");
                return;
            }
            if (txtNewPassword.Text != txtConfirmPassword.Text)
            {
                MessageBox.Show("The new password is not same with confirm password!");
                return;
            }
            _CurrCmdType = CmdType.SentCmd;
            string strSetPassword = string.Format(SendDataCollectClass.strModifyPwdCmd, _Password,txtNewPassword.Text,txtConfirmPassword.Text);
            SendMessage(strSetPassword);
            // The local password is replaced right after sending, so every later command is built
            // with the new password.
            _Password = txtNewPassword.Text;
            txtPassword.Text = txtNewPassword.Text;
             _NeedFreshPage = 1;
        }

        private void btnGPRSQuery_Click(object sender, EventArgs e)
        {
            _CurrCmdType = CmdType.GPRSQuery;
            string strQuery = string.Format(SendDataCollectClass.strGPRSTest, _Password);
            SendMessage(strQuery);
        }

        private void btnGPRSSet_Click(object sender, EventArgs e)
        {
            if (txtGPRSAPN.Text == "")
            {
                MessageBox.Show("Please input the APN!");
                return;
            }
            _CurrCmdType = CmdType.SentCmd;
            string strSetGPRSParam = string.Format(SendDataCollectClass.strGPRSSetting,_Password,txtGPRSAPN.Text,txtGPRSUserName.Text,txtGPRSPassword.Text);
            SendMessage(strSetGPRSParam);
            _NeedFreshPage = 1;
        }

        /// <summary>
        /// SMS wins over EMAIL, and CALL is used when neither of those radio buttons is checked.
        /// Log and alert on/off each become the literal "ON" or "OFF".
        /// </summary>
        private void btnLogAndAlertSet_Click(object sender, EventArgs e)
        {
            string strLogAlertMode = string.Empty;
            if (rdoAlertSMS.Checked)
            {
                strLogAlertMode = "SMS";
            }
            else if (rdoAlertEmail.Checked)
            {
                strLogAlertMode = "EMAIL";
            }
            else
            {
                strLogAlertMode = "CALL";
            }
            string strSetting = string.Format(SendDataCollectClass.strLogOpenOrClose,_Password, rdoLogOn.Checked?"ON":"OFF", rdoAlertOn.Checked?"ON":"OFF", strLogAlertMode);
            _CurrCmdType = CmdType.SentCmd;
            SendMessage(strSetting);
            
            _NeedFreshPage = 1;
        }

        private void btnDevNameSet_Click(object sender, EventArgs e)
        {
            if (txtDevName.Text == "")
            {
                MessageBox.Show("Please input the device name!");
                return;
            }
            _CurrCmdType = CmdType.SentCmd;
            string strDevName = string.Format(SendDataCollectClass.strSetDevName, _Password, txtDevName.Text);
            SendMessage(strDevName);
            _NeedFreshPage = 1;
        }

        private void btnWHLQuery_Click(object sender, EventArgs e)
        {
            _CurrCmdType = CmdType.WHLNUMQuery;
            string strQuery = string.Format(SendDataCollectClass.strQuerySetNumCmd, _Password);
            SendMessage(strQuery);
        }

        /// <summary>
        /// Sends only slot "01" with the value of txtWHL1. No other slot is written from here.
        /// </summary>
        private void btnWHLSet_Click(object sender, EventArgs e)
        {
            _CurrCmdType = CmdType.WHL1Set;
            string strWHLSet = string.Format(SendDataCollectClass.strCtrlNumSetCmd, _Password, "01", txtWHL1.Text);
            SendMessage(strWHLSet);
            _NeedFreshPage = 1;
        }   

        /// <summary>
        /// Stops the reconnect thread when the form closes, so its loop does not go on sending
        /// after the window is gone.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(tdReConnect!=null&&tdReConnect.IsAlive)
            {
                tdReConnect.Abort();
            }
        }

        /// <summary>
        /// Both limits must parse as double or the handler stops with a format message. The parse
        /// results are not kept. The command carries the unit letter, "F" when Fahrenheit is
        /// checked and "C" otherwise.
        /// </summary>
        private void btnSersorTSet_Click(object sender, EventArgs e)
        {
            try
            {
                double.Parse(txtSensorMinT.Text);
                double.Parse(txtSensorMaxT.Text);
            }
            catch(Exception ex)
            {
                MessageBox.Show("Invalid data format!");
                return;
            }
            _CurrCmdType = CmdType.TUnitSet;
            string strSetTUnit = string.Format(SendDataCollectClass.strSensorTUnit, _Password, rdoSensorUnitF.Checked ? "F" : "C");
            SendMessage(strSetTUnit);
            _NeedFreshPage = 2;
        }

        /// <summary>
        /// Same format check as the temperature handler, on the second sensor's fields.
        /// </summary>
        private void btnSersorHSet_Click(object sender, EventArgs e)
        {
            try
            {
                double.Parse(txtSensorMinH.Text);
                double.Parse(txtSensorMaxH.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Invalid data format!");
                return;
            }
            _CurrCmdType = CmdType.Sensor2Set;
            string strSensor2 = string.Format(SendDataCollectClass.strSensorCfg, _Password, "SENSOR-T2", -50, 400, "OUT", "GARDEN");
            SendMessage(strSensor2);
            _NeedFreshPage = 2;
        }

        /// <summary>
        /// Both fields must be non-empty and numeric, and their product must be at least 1200. For
        /// example, 30 and 40 give 1200 and are accepted, while 30 and 39 give 1170 and are
        /// rejected. The original field text, not the parsed number, goes into the command.
        /// </summary>
        private void btnRSSet_Click(object sender, EventArgs e)
        {
            if (txtLogRepeat.Text==""||txtLogSend.Text=="")
            {
                MessageBox.Show("Please input value!");
                return;
            }
            double nRepeat = 0,nHCycle=0;
            try
            {
                nRepeat = double.Parse(txtLogRepeat.Text);
                nHCycle = double.Parse(txtLogSend.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Invalid data format!");
                return;
            }
           
            if(nHCycle*nRepeat<1200)
            {
                MessageBox.Show("Data out of range,please input again!");
                return;
            }
            _CurrCmdType = CmdType.SentCmd;
            string strLogSetting = string.Format(SendDataCollectClass.strLogSetting, _Password, txtLogRepeat.Text,txtLogSend.Text);
            SendMessage(strLogSetting);
            _NeedFreshPage = 3;
        }

        /// <summary>
        /// Sends the log notify address as typed, with no check, so an empty field is sent as an
        /// empty value.
        /// </summary>
        private void btnLogEmailSet_Click(object sender, EventArgs e)
        {
            _CurrCmdType = CmdType.SentCmd;
            string strLogNotify = string.Format(SendDataCollectClass.strLogNotify, _Password, txtLogRecvEmail.Text);
            SendMessage(strLogNotify);
            _NeedFreshPage = 3;

        }
        private void btnLogChecking_Click(object sender, EventArgs e)
        {
            _CurrCmdType = CmdType.LOGQuery;
            string strQuery = string.Format(SendDataCollectClass.strLogIntervalList, _Password);
            SendMessage(strQuery);
        }

        /// <summary>
        /// Sends at most one target per click, in the order SMS, then phone, then email. When a
        /// later field is still filled, the state is SMSSet or PhoneSet instead of SentCmd, which
        /// records which target was sent while others remain. For example, SMS and email filled
        /// with phone empty gives SMSSet. If all three fields are empty, nothing is sent and no
        /// message appears.
        /// </summary>
        private void btnAlertRecvType_Click(object sender, EventArgs e)
        {
            if (txtAlertSMS.Text != "")
            {
                if (txtAlertPhone.Text == "" && txtAlertEmail.Text == "")
                {
                    _CurrCmdType = CmdType.SentCmd;
                }
                else
                {
                    _CurrCmdType = CmdType.SMSSet;
                }
                
                string strSetSMS = string.Format(SendDataCollectClass.strAlertSet, _Password, "SMS", txtAlertSMS.Text);
                SendMessage(strSetSMS);
                _NeedFreshPage = 4;
            }
            else if(txtAlertPhone.Text!="")
            {
                if (txtAlertEmail.Text == "")
                {
                    _CurrCmdType = CmdType.SentCmd;
                }
                else
                {
                    _CurrCmdType = CmdType.PhoneSet;
                }
                string strSetPhone = string.Format(SendDataCollectClass.strAlertSet, _Password, "CALL", txtAlertPhone.Text);
                SendMessage(strSetPhone);
                _NeedFreshPage = 4;
                
            }
            else if(txtAlertEmail.Text!="")
            {
                _CurrCmdType = CmdType.SentCmd;
                string strSetEmail = string.Format(SendDataCollectClass.strAlertSet, _Password, "EMAIL", txtAlertEmail.Text);
                SendMessage(strSetEmail);
                _NeedFreshPage = 4;
            }
        }

        /// <summary>
        /// Both fields must be present, numeric and pass the range test before the command is built
        /// from their original text.
        /// </summary>
        private void btnAlertSendSet_Click(object sender, EventArgs e)
        {
            if (txtAlertRepeat.Text==""||txtAlertInterval.Text=="")
            {
                MessageBox.Show("Please input value!");
                return;
            }
            // This local nInterval hides the watchdog field of the same name, so the timeout used
            // by CheckCmdBackThread is not changed here.
            double nRepeat = 0, nInterval = 0;
            try
            {
                nRepeat = double.Parse(txtAlertRepeat.Text);
                nInterval = double.Parse(txtAlertInterval.Text);
                // Only a repeat above 300 together with an interval below 300 passes. For example,
                // 301 and 60 pass, while 300 and 60 are rejected. The return inside try skips the
                // send.
                if (nRepeat <= 300 || nInterval >= 300)
                {
                    MessageBox.Show("Interval or Repeat out of range!");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Invalid data format!");
                return;
            }
            _CurrCmdType = CmdType.SentCmd;
            string strInterval = string.Format(SendDataCollectClass.strAlertIntervalSet, _Password, txtAlertRepeat.Text,txtAlertInterval.Text);
            SendMessage(strInterval);
            _NeedFreshPage = 4;
        }

        /// <summary>
        /// Needs a selected alert type and non-empty text. The selected item's display text goes
        /// into the command as the alert type word.
        /// </summary>
        private void btnAlertSet_Click(object sender, EventArgs e)
        {
            if(cmbAlertType.SelectedIndex==-1)
            {
                MessageBox.Show("Please select alert type!");
                return;
            }
            if (txtAlertText.Text == "")
            {
                MessageBox.Show("Please input value!");
                return;
            }
            _CurrCmdType = CmdType.SentCmd;
            string strAlertType = string.Format(SendDataCollectClass.strAlertText, _Password, cmbAlertType.SelectedItem.ToString(),txtAlertText.Text);
            SendMessage(strAlertType);
            _NeedFreshPage = 4;
        }

        private void btnAlertChecking_Click(object sender, EventArgs e)
        {
            _CurrCmdType = CmdType.ALERTQuery;
            string strQuery = string.Format(SendDataCollectClass.strAlertWay, _Password);
            SendMessage(strQuery);
        }

        /// <summary>
        /// Mode "0" when rdoRelayMode0 is checked, otherwise "1". The same template with "?" in
        /// place of the mode is used as the query in btnRelayGetMode_Click and on tab 4.
        /// </summary>
        private void btnRelayModeSet_Click(object sender, EventArgs e)
        {
            _CurrCmdType = CmdType.SentCmd;
            string strRelayMode = string.Format(SendDataCollectClass.strSwitchMode, _Password, rdoRelayMode0.Checked ? "0" : "1");
            SendMessage(strRelayMode);
            _NeedFreshPage = 5;
        }

        private void btnRelayGetMode_Click(object sender, EventArgs e)
        {
            _CurrCmdType = CmdType.RELAYMODEQuery;
            string strQuery = string.Format(SendDataCollectClass.strSwitchMode, _Password, "?");
            SendMessage(strQuery);
        }

        private void btnGetGateDelay_Click(object sender, EventArgs e)
        {
            _CurrCmdType = CmdType.RELAYDELAYQuery;
            string strQuery = string.Format(SendDataCollectClass.strQueryGotTime, _Password);
            SendMessage(strQuery);
        }

        /// <summary>
        /// Validates that a delay is entered and numeric and that a unit is selected. It then maps
        /// the unit index to a word: 0 is MILLISECOND, 1 is SECOND, and any other index is MINUTE.
        /// The command is built from the password and the unit word.
        /// </summary>
        private void btnSetGateDelay_Click(object sender, EventArgs e)
        {
            if(txtGateDelayTime.Text=="")
            {
                MessageBox.Show("Please input value!");
                return;
            }
            if(cmbGateDelayUnit.SelectedIndex==-1)
            {
                MessageBox.Show("Please select value!");
                return;
            }
            try
            {
                double.Parse(txtGateDelayTime.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Invalid data format!");
                return;
            }
            string strTimeUnit = string.Empty;
            if (cmbGateDelayUnit.SelectedIndex == 0)
            {
                strTimeUnit = "MILLISECOND";
            }
            else if (cmbGateDelayUnit.SelectedIndex == 1)
            {
                strTimeUnit = "SECOND";
            }
            else
            {
                strTimeUnit = "MINUTE";
            }
            _CurrCmdType = CmdType.TmUnitSet;
            string strSetTime = string.Format(SendDataCollectClass.strSetTime,_Password, strTimeUnit);
            SendMessage(strSetTime);
            _NeedFreshPage = 5;
        }

        private void btnEmailTest_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Appends the send log to the chosen file, because the StreamWriter is opened with append
        /// set to true. An existing file keeps its contents and gets the log added at the end.
        /// </summary>
        private void btnSendMessSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = @"txt file|*.txt|all file|*.*";
            sfd.Title = "Save Send Message";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                StreamWriter sw = new StreamWriter(sfd.FileName,true);
                sw.Write(txtSendMesage.Text);
                sw.Flush();
                sw.Close();
            }
        }

        /// <summary>
        /// Same append behaviour as the send log save, applied to the receive log.
        /// </summary>
        private void btnRecvMessSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = @"txt file|*.txt|all file|*.*";
            sfd.Title = "Save Receive Message";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                StreamWriter sw = new StreamWriter(sfd.FileName, true);
                sw.Write(txtReceiveMessage.Text);
                sw.Flush();
                sw.Close();
            }
        
        }

        private void btnSendMessClear_Click(object sender, EventArgs e)
        {
            txtSendMesage.Text = "";
        }

        private void btnRecvMessClear_Click(object sender, EventArgs e)
        {
            txtReceiveMessage.Text = "";
        }

        /// <summary>
        /// Each tab triggers the query for its own page when it is selected, with the reply type
        /// set first. For tab 5 the choice depends on the tab title: a title containing "Battery
        /// Alarm" sends the power alarm query, and any other title sends "#PWD&lt;password&gt;#M?".
        /// Renaming or reordering tabs changes which query is sent.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl.SelectedIndex == 0)
            {
                _CurrCmdType = CmdType.GPRSQuery;
                string strTest = string.Format(SendDataCollectClass.strGPRSTest, _Password);
                SendMessage(strTest);
            }
            else if (tabControl.SelectedIndex == 1)
            {
                // Marks this status request as a one-off refresh before the query goes out.
                SingleFreshStatus = true;
                _CurrCmdType = CmdType.STATUSQuery;
                string strQuery = string.Format(SendDataCollectClass.strQuertState, _Password);
                SendMessage(strQuery);
            }
            else if (tabControl.SelectedIndex == 2)
            {
                _CurrCmdType = CmdType.LOGQuery;
                string strtest = string.Format(SendDataCollectClass.strLogIntervalList, _Password);
                SendMessage(strtest);
            }
            else if (tabControl.SelectedIndex == 3)
            {
                _CurrCmdType = CmdType.ALERTQuery;
                string strquer = string.Format(SendDataCollectClass.strAlertWay, _Password);
                SendMessage(strquer);
            }
            else if (tabControl.SelectedIndex == 4)
            {
                _CurrCmdType = CmdType.RELAYMODEQuery;
                string strquer = string.Format(SendDataCollectClass.strSwitchMode,_Password,"?");
                SendMessage(strquer);
            }
            else if (tabControl.SelectedIndex == 5)
            {
                if (tabControl.SelectedTab.Text.Contains("Battery Alarm"))
                {
                    _CurrCmdType = CmdType.PowerQuery;
                    string strQuery = string.Format(SendDataCollectClass.strPowerAlarmQuery,_Password);
                    SendMessage(strQuery); 
                }
                else
                {
                    _CurrCmdType = CmdType.QueryM;
                    string strQuery = string.Format("#PWD{0}#M?", _Password);
                    SendMessage(strQuery); 
                }
            }
            else if (tabControl.SelectedIndex == 6)
            {
                _CurrCmdType = CmdType.QueryM;
                string strQuery = string.Format("#PWD{0}#M?", _Password);
                SendMessage(strQuery);
            }
        }

        private void btnEmailQuery_Click(object sender, EventArgs e)
        {
            _CurrCmdType = CmdType.EmailQuery;
            string strQuery = string.Format(SendDataCollectClass.strEmailQuery,_Password);
            SendMessage(strQuery);
        }

        /// <summary>
        /// The log test is given 1200 ticks, about 120 seconds, before the watchdog reports an
        /// error. The tabs are disabled meanwhile and are not re-enabled in this method.
        /// </summary>
        private void btnTestLog_Click(object sender, EventArgs e)
        {
            nInterval = 1200;
            tabControl.Enabled = false;
            _CurrCmdType = CmdType.LOGTest;
            string strTest = string.Format(SendDataCollectClass.strLogTest,_Password);
            SendMessage(strTest);
        }

        private void rdoUseDefault_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void rdoUserSelf_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// The four relay handlers share one template and differ only in relay number, 1 to 4, and
        /// the "ON" or "OFF" word.
        /// </summary>
        private void rdoRelay1ON_Click(object sender, EventArgs e)
        {
            _CurrCmdType = CmdType.SentCmd;
            string strRelay = string.Format(SendDataCollectClass.strQuerySet,_Password,1,"ON");
            SendMessage(strRelay);
        }

        private void rdoRelay1OFF_Click(object sender, EventArgs e)
        {
            _CurrCmdType = CmdType.SentCmd;
            string strRelay = string.Format(SendDataCollectClass.strQuerySet, _Password, 1, "OFF");
            SendMessage(strRelay);
        }

        private void rdoRelay3ON_Click(object sender, EventArgs e)
        {
            _CurrCmdType = CmdType.SentCmd;
            string strRelay = string.Format(SendDataCollectClass.strQuerySet, _Password, 3, "ON");
            SendMessage(strRelay);
        }

        private void rdoRelay3OFF_Click(object sender, EventArgs e)
        {
            _CurrCmdType = CmdType.SentCmd;
            string strRelay = string.Format(SendDataCollectClass.strQuerySet, _Password, 3, "OFF");
            SendMessage(strRelay);
        }

        private void rdoRelay2ON_Click(object sender, EventArgs e)
        {
            _CurrCmdType = CmdType.SentCmd;
            string strRelay = string.Format(SendDataCollectClass.strQuerySet, _Password, 2, "ON");
            SendMessage(strRelay);
        }

        private void rdoRelay2OFF_Click(object sender, EventArgs e)
        {
            _CurrCmdType = CmdType.SentCmd;
            string strRelay = string.Format(SendDataCollectClass.strQuerySet, _Password, 2, "OFF");
            SendMessage(strRelay);
        }

        private void rdoRelay4ON_Click(object sender, EventArgs e)
        {
            _CurrCmdType = CmdType.SentCmd;
            string strRelay = string.Format(SendDataCollectClass.strQuerySet, _Password, 4, "ON");
            SendMessage(strRelay);
        }

        private void rdoRelay4OFF_Click(object sender, EventArgs e)
        {
            _CurrCmdType = CmdType.SentCmd;
            string strRelay = string.Format(SendDataCollectClass.strQuerySet, _Password, 4, "OFF");
            SendMessage(strRelay);
        }

        /// <summary>
        /// Switching to the default account fills the account field, clears the custom server
        /// fields and sends the email-self command. That command uses the "0" selector and a fixed
        /// password, and the same password is written back into txtEmailPassword so the form shows
        /// what was sent.
        /// </summary>
        private void rdoUseDefault_Click(object sender, EventArgs e)
        {
            if (rdoUseDefault.Checked)
            {
                txtEmailAccount.Text = "service@mailhost.example";
                txtEmailPassword.Text = "";
                txtEmailSMTP.Text = "";
                txtEmailPOP.Text = "";
                _CurrCmdType = CmdType.SentCmd;
                string strEmail = string.Format(SendDataCollectClass.strEmailSelf, _Password, "0", "<DEFAULT_EMAIL_PASSWORD_2>");
                txtEmailPassword.Text = "<DEFAULT_EMAIL_PASSWORD_2>";
                SendMessage(strEmail);
            }
        }

        /// <summary>
        /// Enables the custom server fields and asks the device for its current email settings, so
        /// the reply can fill them.
        /// </summary>
        private void rdoUserSelf_Click(object sender, EventArgs e)
        {
            if (rdoUserSelf.Checked)
            {
                txtEmailSMTP.Enabled = true;
                txtEmailPOP.Enabled = true;
                txtEmailAccount.Enabled = true;
                _CurrCmdType = CmdType.EmailQuery;
                string strEmailQuery = string.Format(SendDataCollectClass.strEmailQuery, _Password);
                SendMessage(strEmailQuery);
            }
        }

        /// <summary>
        /// Turning the power alarm on enables the type group and preselects OTP. Turning it off
        /// only disables the group.
        /// </summary>
        private void rdoPowerOn_Click(object sender, EventArgs e)
        {
            grpType.Enabled = true;
            rdoOTP.Checked = true;
        }

        private void rdoPowerOff_Click(object sender, EventArgs e)
        {
            grpType.Enabled = false;
        }

        /// <summary>
        /// Builds one of three power alarm commands. Alarm on with OTP uses set1, alarm on with
        /// repeat uses set2 with the parsed count, and alarm off uses set3. A bad repeat value
        /// shows a message but stops the handler only in the repeat case, the one that uses
        /// nRepeat. For example, alarm on with OTP and an empty repeat field shows the message and
        /// still sends set1.
        /// </summary>
        private void btnSetPower_Click(object sender, EventArgs e)
        {
            int nRepeat = 0;
            try
            {
                nRepeat = int.Parse(txtPowerRepeat.Text);
            }
            catch(Exception ex)
            {
                MessageBox.Show("Invalidate Data Format!");
                if (rdoPowerOn.Checked && !rdoOTP.Checked)
                {
                    return;
                }
            }
            _CurrCmdType = CmdType.SentCmd;
            string strSetPower = string.Empty;
            if (rdoPowerOn.Checked)
            {
                if (rdoOTP.Checked)
                {
                    strSetPower = string.Format(SendDataCollectClass.strPowerAlarmSet1,_Password);
                }
                else
                {
                    strSetPower = string.Format(SendDataCollectClass.strPowerAlarmSet2,_Password,nRepeat.ToString());
                }
            }
            else
            {
                strSetPower = string.Format(SendDataCollectClass.strPowerAlarmSet3,_Password);
            }
            SendMessage(strSetPower);
        }

        /// <summary>
        /// Sends the alarm text and the back-to-normal text together, both as typed.
        /// </summary>
        private void btnSetPowerText_Click(object sender, EventArgs e)
        {
            _CurrCmdType = CmdType.SentCmd;
             string strText = string.Format(SendDataCollectClass.strSetPowerAlarmText,_Password,txtPowerAlarmText.Text,txtPowerBackAlarmText.Text);
             SendMessage(strText);

        }

        /// <summary>
        /// The clicked radio button's caption is the command word appended after the password. For
        /// example, a caption "X" sends "#PWD&lt;password&gt;#X". The handler must be attached only
        /// to RadioButtons, since the as-cast yields null for any other sender.
        /// </summary>
        private void rdoAlarmInput_Click(object sender, EventArgs e)
        {
            _CurrCmdType = CmdType.SentCmd;
            string strAlarm = string.Format("#PWD{0}#{1}",_Password,(sender as RadioButton).Text);
            SendMessage(strAlarm);
        }

        /// <summary>
        /// Reads alarm 1's text, with GetAlarmText1 telling the reply which field it answers.
        /// </summary>
        private void btnAlarmTextGet_Click(object sender, EventArgs e)
        {
            _CurrCmdType = CmdType.GetAlarmText1;
            string strQuery = string.Format(SendDataCollectClass.strGetAlarm1Text,_Password);
            SendMessage(strQuery);
        }

        /// <summary>
        /// Writes alarm 1's ON text as typed, with state SetAlarmONText1.
        /// </summary>
        private void btnAlarmTextSet_Click(object sender, EventArgs e)
        {
            _CurrCmdType = CmdType.SetAlarmONText1;
            string strQuery = string.Format(SendDataCollectClass.strSetAlarm1ONText, _Password,txtAlarm1OnText.Text);
            SendMessage(strQuery);
        }

        /// <summary>
        /// Same caption-as-command pattern as rdoAlarmInput_Click, for the TT radio group.
        /// </summary>
        private void rdoTT_Check(object sender, EventArgs e)
        {
            _CurrCmdType = CmdType.SentCmd;
            string strQuery = string.Format("#PWD{0}#{1}", _Password, (sender as RadioButton).Text);
            SendMessage(strQuery);
        }
    }
}
