using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace DevConfigProj
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbPorts;
        private System.Windows.Forms.Button btnConnectCom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage General;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label4;
        private System.IO.Ports.SerialPort serialPort;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtNewPassword;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnPasswordSet;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtWHL1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnWHLSet;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnWHLQuery;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnEmailSet;
        private System.Windows.Forms.TextBox txtEmailSMTP;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnGPRSQuery;
        private System.Windows.Forms.TextBox txtGPRSAPN;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtGPRSPassword;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtGPRSUserName;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnGPRSSet;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnDevNameSet;
        private System.Windows.Forms.TextBox txtDevName;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtEmailPOP;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtConfirmPassword;
        private System.Windows.Forms.TextBox txtEmailAccount;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtEmailPassword;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnSersorTSet;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtSensorMaxT;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtSensorMinT;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtLogSend;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtLogRepeat;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button btnRSSet;
        private System.Windows.Forms.Button btnLogChecking;
        private System.Windows.Forms.TextBox txtLogRecvEmail;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnLogEmailSet;
        private System.Windows.Forms.TextBox txtAlertSMS;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btnAlertRecvType;
        private System.Windows.Forms.TextBox txtAlertInterval;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtAlertRepeat;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button btnAlertSendSet;
        private System.Windows.Forms.Button btnAlertChecking;
        private System.Windows.Forms.Button btnAlertSet;
        private System.Windows.Forms.TextBox txtAlertText;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox cmbAlertType;
        private System.Windows.Forms.Button btnRelayModeSet;
        private System.Windows.Forms.Button btnRelayGetMode;
        private System.Windows.Forms.Button btnGetGateDelay;
        private System.Windows.Forms.ComboBox cmbGateDelayUnit;
        private System.Windows.Forms.TextBox txtGateDelayTime;
        private System.Windows.Forms.Button btnSetGateDelay;
        private System.Windows.Forms.Button btnSendMessSave;
        private System.Windows.Forms.Button btnRecvMessSave;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtOldPassword;
        private System.Windows.Forms.Button btnEmailUserDefault;
        private System.Windows.Forms.TextBox txtSensorMaxH;
        private System.Windows.Forms.TextBox txtSensorMinH;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.RadioButton rdoHBothAlarm;
        private System.Windows.Forms.RadioButton rdoHOutAlarm;
        private System.Windows.Forms.RadioButton rdoHInAlarm;
        private System.Windows.Forms.Button btnSersorHSet;
        private System.Windows.Forms.RadioButton rdoRelayMode1;
        private System.Windows.Forms.RadioButton rdoRelayMode0;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton rdoSensorUnitC;
        private System.Windows.Forms.RadioButton rdoSensorUnitF;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rdoTBothAlarm;
        private System.Windows.Forms.RadioButton rdoTInAlarm;
        private System.Windows.Forms.RadioButton rdoTOutAlarm;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtSensorHName;
        private System.Windows.Forms.TextBox txtSensorTName;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtWHL5;
        private System.Windows.Forms.TextBox txtWHL4;
        private System.Windows.Forms.TextBox txtWHL3;
        private System.Windows.Forms.TextBox txtWHL2;
        private System.Windows.Forms.TextBox txtAlertEmail;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtAlertPhone;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton rdoLogOff;
        private System.Windows.Forms.RadioButton rdoLogOn;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.RadioButton rdoAlertEmail;
        private System.Windows.Forms.RadioButton rdoAlertSMS;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton rdoAlertOff;
        private System.Windows.Forms.RadioButton rdoAlertOn;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Button btnLogAndAlertSet;
        private System.Windows.Forms.RadioButton rdoAlertCall;
        private System.Windows.Forms.CheckBox chbWHL5;
        private System.Windows.Forms.CheckBox chbWHL4;
        private System.Windows.Forms.CheckBox chbWHL3;
        private System.Windows.Forms.CheckBox chbWHL2;
        private System.Windows.Forms.CheckBox chbWHL1;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtSendMesage;
        private System.Windows.Forms.TextBox txtReceiveMessage;
        private System.Windows.Forms.Button btnSendMessClear;
        private System.Windows.Forms.Button btnRecvMessClear;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label lblTemp;
        private System.Windows.Forms.Label lblHumidity;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Button btnEmailQuery;
        private System.Windows.Forms.Button btnTestLog;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.RadioButton rdoUserSelf;
        private System.Windows.Forms.RadioButton rdoUseDefault;
        private System.Windows.Forms.GroupBox grpRelayMode;
        private System.Windows.Forms.RadioButton rdoRelay3OFF;
        private System.Windows.Forms.RadioButton rdoRelay3ON;
        private System.Windows.Forms.RadioButton rdoRelay1OFF;
        private System.Windows.Forms.RadioButton rdoRelay1ON;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.RadioButton rdoRelay4OFF;
        private System.Windows.Forms.RadioButton rdoRelay4ON;
        private System.Windows.Forms.RadioButton rdoRelay2OFF;
        private System.Windows.Forms.RadioButton rdoRelay2ON;
        private System.Windows.Forms.Panel panRelay1;
        private System.Windows.Forms.Panel panRelay2;
        private System.Windows.Forms.Panel panRelay4;
        private System.Windows.Forms.Panel panRelay3;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.TabPage tabBatteryAlarm;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RadioButton rdoPowerOff;
        private System.Windows.Forms.RadioButton rdoPowerOn;
        private System.Windows.Forms.Button btnSetPower;
        private System.Windows.Forms.Button btnGetPower;
        private System.Windows.Forms.GroupBox grpType;
        private System.Windows.Forms.RadioButton rdoOTP;
        private System.Windows.Forms.TextBox txtPowerRepeat;
        private System.Windows.Forms.RadioButton rdoPowerRepeat;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TextBox txtPowerAlarmText;
        private System.Windows.Forms.Button btnSetPowerText;
        private System.Windows.Forms.Button btnGetPowerText;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.TabPage tabAlarm;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Button btnAlarmTextSet;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton rdoM3;
        private System.Windows.Forms.RadioButton rdoM2;
        private System.Windows.Forms.RadioButton rdoM1;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.TextBox txtAlarm2OnText;
        private System.Windows.Forms.TextBox txtAlarm1OffText;
        private System.Windows.Forms.TextBox txtAlarm1OnText;
        private System.Windows.Forms.Button btnAlarmTextGet;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.TextBox txtAlarm2OffText;
        private System.Windows.Forms.RadioButton rdoTT1;
        private System.Windows.Forms.RadioButton rdoTTH;
        private System.Windows.Forms.Label lblAlarm3OFF;
        private System.Windows.Forms.Label lblAlarm3ON;
        private System.Windows.Forms.TextBox txtAlarm3OffText;
        private System.Windows.Forms.TextBox txtAlarm3OnText;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.TextBox txtPowerBackAlarmText;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label lblAlarm3ONNote;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label lblAlarm3OFFNote;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label108;

        private bool _IsConnectedDev = false;
        Thread tdReConnect;
        private System.Windows.Forms.TabPage _tabPage5;
        private System.Windows.Forms.TabPage _tabPage6;
        Thread tdCheckIsCmdBack;
        private bool SingleFreshStatus = false;

        private int _NeedFreshPage = 0;

        bool bBackData = false;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbPorts = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnConnectCom = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.General = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabBatteryAlarm = new System.Windows.Forms.TabPage();
            this.tabAlarm = new System.Windows.Forms.TabPage();
            this.label43 = new System.Windows.Forms.Label();
            this.txtSendMesage = new System.Windows.Forms.TextBox();
            this.btnSendMessSave = new System.Windows.Forms.Button();
            this.btnSendMessClear = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.txtReceiveMessage = new System.Windows.Forms.TextBox();
            this.btnRecvMessSave = new System.Windows.Forms.Button();
            this.btnRecvMessClear = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtOldPassword = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNewPassword = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtConfirmPassword = new System.Windows.Forms.TextBox();
            this.btnPasswordSet = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtDevName = new System.Windows.Forms.TextBox();
            this.rdoTT1 = new System.Windows.Forms.RadioButton();
            this.rdoTTH = new System.Windows.Forms.RadioButton();
            this.btnDevNameSet = new System.Windows.Forms.Button();
            this.lblType = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtGPRSAPN = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtGPRSUserName = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtGPRSPassword = new System.Windows.Forms.TextBox();
            this.btnGPRSQuery = new System.Windows.Forms.Button();
            this.btnGPRSSet = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdoUseDefault = new System.Windows.Forms.RadioButton();
            this.rdoUserSelf = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.txtEmailSMTP = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtEmailPOP = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtEmailAccount = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtEmailPassword = new System.Windows.Forms.TextBox();
            this.btnEmailUserDefault = new System.Windows.Forms.Button();
            this.btnEmailQuery = new System.Windows.Forms.Button();
            this.btnEmailSet = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rdoLogOn = new System.Windows.Forms.RadioButton();
            this.rdoLogOff = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.rdoAlertOn = new System.Windows.Forms.RadioButton();
            this.rdoAlertOff = new System.Windows.Forms.RadioButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.rdoAlertSMS = new System.Windows.Forms.RadioButton();
            this.rdoAlertEmail = new System.Windows.Forms.RadioButton();
            this.rdoAlertCall = new System.Windows.Forms.RadioButton();
            this.btnLogAndAlertSet = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chbWHL1 = new System.Windows.Forms.CheckBox();
            this.txtWHL1 = new System.Windows.Forms.TextBox();
            this.chbWHL2 = new System.Windows.Forms.CheckBox();
            this.txtWHL2 = new System.Windows.Forms.TextBox();
            this.chbWHL3 = new System.Windows.Forms.CheckBox();
            this.txtWHL3 = new System.Windows.Forms.TextBox();
            this.chbWHL4 = new System.Windows.Forms.CheckBox();
            this.txtWHL4 = new System.Windows.Forms.TextBox();
            this.chbWHL5 = new System.Windows.Forms.CheckBox();
            this.txtWHL5 = new System.Windows.Forms.TextBox();
            this.btnWHLQuery = new System.Windows.Forms.Button();
            this.btnWHLSet = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSensorTName = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtSensorMinT = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtSensorMaxT = new System.Windows.Forms.TextBox();
            this.lblTemp = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdoSensorUnitC = new System.Windows.Forms.RadioButton();
            this.rdoSensorUnitF = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdoTInAlarm = new System.Windows.Forms.RadioButton();
            this.rdoTOutAlarm = new System.Windows.Forms.RadioButton();
            this.rdoTBothAlarm = new System.Windows.Forms.RadioButton();
            this.btnSersorTSet = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtSensorHName = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtSensorMinH = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtSensorMaxH = new System.Windows.Forms.TextBox();
            this.lblHumidity = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdoHInAlarm = new System.Windows.Forms.RadioButton();
            this.rdoHOutAlarm = new System.Windows.Forms.RadioButton();
            this.rdoHBothAlarm = new System.Windows.Forms.RadioButton();
            this.btnSersorHSet = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.txtLogRepeat = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtLogSend = new System.Windows.Forms.TextBox();
            this.btnLogChecking = new System.Windows.Forms.Button();
            this.btnRSSet = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.txtLogRecvEmail = new System.Windows.Forms.TextBox();
            this.btnLogEmailSet = new System.Windows.Forms.Button();
            this.btnTestLog = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.txtAlertSMS = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtAlertPhone = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtAlertEmail = new System.Windows.Forms.TextBox();
            this.btnAlertRecvType = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.txtAlertInterval = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtAlertRepeat = new System.Windows.Forms.TextBox();
            this.btnAlertChecking = new System.Windows.Forms.Button();
            this.btnAlertSendSet = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.cmbAlertType = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtAlertText = new System.Windows.Forms.TextBox();
            this.btnAlertSet = new System.Windows.Forms.Button();
            this.grpRelayMode = new System.Windows.Forms.GroupBox();
            this.rdoRelayMode0 = new System.Windows.Forms.RadioButton();
            this.rdoRelayMode1 = new System.Windows.Forms.RadioButton();
            this.btnRelayGetMode = new System.Windows.Forms.Button();
            this.btnRelayModeSet = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.txtGateDelayTime = new System.Windows.Forms.TextBox();
            this.cmbGateDelayUnit = new System.Windows.Forms.ComboBox();
            this.btnGetGateDelay = new System.Windows.Forms.Button();
            this.btnSetGateDelay = new System.Windows.Forms.Button();
            this.panRelay1 = new System.Windows.Forms.Panel();
            this.rdoRelay1ON = new System.Windows.Forms.RadioButton();
            this.rdoRelay1OFF = new System.Windows.Forms.RadioButton();
            this.panRelay2 = new System.Windows.Forms.Panel();
            this.rdoRelay2ON = new System.Windows.Forms.RadioButton();
            this.rdoRelay2OFF = new System.Windows.Forms.RadioButton();
            this.panRelay3 = new System.Windows.Forms.Panel();
            this.rdoRelay3ON = new System.Windows.Forms.RadioButton();
            this.rdoRelay3OFF = new System.Windows.Forms.RadioButton();
            this.panRelay4 = new System.Windows.Forms.Panel();
            this.rdoRelay4ON = new System.Windows.Forms.RadioButton();
            this.rdoRelay4OFF = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.rdoPowerOn = new System.Windows.Forms.RadioButton();
            this.rdoPowerOff = new System.Windows.Forms.RadioButton();
            this.grpType = new System.Windows.Forms.GroupBox();
            this.rdoOTP = new System.Windows.Forms.RadioButton();
            this.rdoPowerRepeat = new System.Windows.Forms.RadioButton();
            this.txtPowerRepeat = new System.Windows.Forms.TextBox();
            this.btnSetPower = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label89 = new System.Windows.Forms.Label();
            this.txtPowerAlarmText = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.txtPowerBackAlarmText = new System.Windows.Forms.TextBox();
            this.btnSetPowerText = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.rdoM1 = new System.Windows.Forms.RadioButton();
            this.rdoM2 = new System.Windows.Forms.RadioButton();
            this.rdoM3 = new System.Windows.Forms.RadioButton();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label102 = new System.Windows.Forms.Label();
            this.txtAlarm1OnText = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.txtAlarm1OffText = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.txtAlarm2OnText = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.txtAlarm2OffText = new System.Windows.Forms.TextBox();
            this.lblAlarm3ON = new System.Windows.Forms.Label();
            this.txtAlarm3OnText = new System.Windows.Forms.TextBox();
            this.lblAlarm3ONNote = new System.Windows.Forms.Label();
            this.lblAlarm3OFF = new System.Windows.Forms.Label();
            this.txtAlarm3OffText = new System.Windows.Forms.TextBox();
            this.lblAlarm3OFFNote = new System.Windows.Forms.Label();
            this.btnAlarmTextGet = new System.Windows.Forms.Button();
            this.btnAlarmTextSet = new System.Windows.Forms.Button();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.tabControl.SuspendLayout();
            this.General.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabBatteryAlarm.SuspendLayout();
            this.tabAlarm.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpRelayMode.SuspendLayout();
            this.panRelay1.SuspendLayout();
            this.panRelay2.SuspendLayout();
            this.panRelay3.SuspendLayout();
            this.panRelay4.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.grpType.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Port:";
            // 
            // cmbPorts
            // 
            this.cmbPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPorts.Location = new System.Drawing.Point(50, 12);
            this.cmbPorts.Size = new System.Drawing.Size(100, 21);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(165, 15);
            this.label3.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(225, 12);
            this.txtPassword.Size = new System.Drawing.Size(100, 20);
            // 
            // btnConnectCom
            // 
            this.btnConnectCom.Enabled = false;
            this.btnConnectCom.Location = new System.Drawing.Point(340, 10);
            this.btnConnectCom.Size = new System.Drawing.Size(90, 23);
            this.btnConnectCom.Text = "Connect";
            this.btnConnectCom.Click += new System.EventHandler(this.btnConnectCom_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(445, 12);
            this.progressBar.Size = new System.Drawing.Size(343, 20);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.General);
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Controls.Add(this.tabPage3);
            this.tabControl.Controls.Add(this.tabPage4);
            this.tabControl.Controls.Add(this.tabBatteryAlarm);
            this.tabControl.Controls.Add(this.tabAlarm);
            this.tabControl.Enabled = false;
            this.tabControl.Location = new System.Drawing.Point(12, 45);
            this.tabControl.Size = new System.Drawing.Size(776, 440);
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // General
            // 
            this.General.Controls.Add(this.groupBox1);
            this.General.Controls.Add(this.groupBox5);
            this.General.Controls.Add(this.groupBox4);
            this.General.Controls.Add(this.groupBox3);
            this.General.Controls.Add(this.groupBox8);
            this.General.Controls.Add(this.groupBox2);
            this.General.Text = "General";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Controls.Add(this.groupBox7);
            this.tabPage1.Text = "Sensor";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.txtLogRepeat);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.txtLogSend);
            this.tabPage2.Controls.Add(this.btnLogChecking);
            this.tabPage2.Controls.Add(this.btnRSSet);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.txtLogRecvEmail);
            this.tabPage2.Controls.Add(this.btnLogEmailSet);
            this.tabPage2.Controls.Add(this.btnTestLog);
            this.tabPage2.Text = "Log";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label24);
            this.tabPage3.Controls.Add(this.txtAlertSMS);
            this.tabPage3.Controls.Add(this.label40);
            this.tabPage3.Controls.Add(this.txtAlertPhone);
            this.tabPage3.Controls.Add(this.label41);
            this.tabPage3.Controls.Add(this.txtAlertEmail);
            this.tabPage3.Controls.Add(this.btnAlertRecvType);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.txtAlertInterval);
            this.tabPage3.Controls.Add(this.label27);
            this.tabPage3.Controls.Add(this.txtAlertRepeat);
            this.tabPage3.Controls.Add(this.btnAlertChecking);
            this.tabPage3.Controls.Add(this.btnAlertSendSet);
            this.tabPage3.Controls.Add(this.label30);
            this.tabPage3.Controls.Add(this.cmbAlertType);
            this.tabPage3.Controls.Add(this.label31);
            this.tabPage3.Controls.Add(this.txtAlertText);
            this.tabPage3.Controls.Add(this.btnAlertSet);
            this.tabPage3.Text = "Alert";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.grpRelayMode);
            this.tabPage4.Controls.Add(this.label32);
            this.tabPage4.Controls.Add(this.txtGateDelayTime);
            this.tabPage4.Controls.Add(this.cmbGateDelayUnit);
            this.tabPage4.Controls.Add(this.btnGetGateDelay);
            this.tabPage4.Controls.Add(this.btnSetGateDelay);
            this.tabPage4.Controls.Add(this.panRelay1);
            this.tabPage4.Controls.Add(this.panRelay2);
            this.tabPage4.Controls.Add(this.panRelay3);
            this.tabPage4.Controls.Add(this.panRelay4);
            this.tabPage4.Text = "Relay";
            // 
            // tabBatteryAlarm
            // 
            this.tabBatteryAlarm.Controls.Add(this.groupBox9);
            this.tabBatteryAlarm.Controls.Add(this.groupBox10);
            this.tabBatteryAlarm.Text = "Battery Alarm";
            // 
            // tabAlarm
            // 
            this.tabAlarm.Controls.Add(this.groupBox11);
            this.tabAlarm.Controls.Add(this.groupBox12);
            this.tabAlarm.Text = "Alarm";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(12, 495);
            this.label43.Text = "Send message:";
            // 
            // txtSendMesage
            // 
            this.txtSendMesage.Location = new System.Drawing.Point(12, 512);
            this.txtSendMesage.Multiline = true;
            this.txtSendMesage.ReadOnly = true;
            this.txtSendMesage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSendMesage.Size = new System.Drawing.Size(380, 150);
            // 
            // btnSendMessSave
            // 
            this.btnSendMessSave.Location = new System.Drawing.Point(12, 668);
            this.btnSendMessSave.Size = new System.Drawing.Size(75, 23);
            this.btnSendMessSave.Text = "Save";
            this.btnSendMessSave.Click += new System.EventHandler(this.btnSendMessSave_Click);
            // 
            // btnSendMessClear
            // 
            this.btnSendMessClear.Location = new System.Drawing.Point(93, 668);
            this.btnSendMessClear.Size = new System.Drawing.Size(75, 23);
            this.btnSendMessClear.Text = "Clear";
            this.btnSendMessClear.Click += new System.EventHandler(this.btnSendMessClear_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(408, 495);
            this.label44.Text = "Receive message:";
            // 
            // txtReceiveMessage
            // 
            this.txtReceiveMessage.Location = new System.Drawing.Point(408, 512);
            this.txtReceiveMessage.Multiline = true;
            this.txtReceiveMessage.ReadOnly = true;
            this.txtReceiveMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtReceiveMessage.Size = new System.Drawing.Size(380, 150);
            // 
            // btnRecvMessSave
            // 
            this.btnRecvMessSave.Location = new System.Drawing.Point(408, 668);
            this.btnRecvMessSave.Size = new System.Drawing.Size(75, 23);
            this.btnRecvMessSave.Text = "Save";
            this.btnRecvMessSave.Click += new System.EventHandler(this.btnRecvMessSave_Click);
            // 
            // btnRecvMessClear
            // 
            this.btnRecvMessClear.Location = new System.Drawing.Point(489, 668);
            this.btnRecvMessClear.Size = new System.Drawing.Size(75, 23);
            this.btnRecvMessClear.Text = "Clear";
            this.btnRecvMessClear.Click += new System.EventHandler(this.btnRecvMessClear_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtOldPassword);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtNewPassword);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtConfirmPassword);
            this.groupBox1.Controls.Add(this.btnPasswordSet);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Size = new System.Drawing.Size(250, 130);
            this.groupBox1.Text = "Password";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 22);
            this.label5.Text = "Old:";
            // 
            // txtOldPassword
            // 
            this.txtOldPassword.Location = new System.Drawing.Point(90, 19);
            this.txtOldPassword.Size = new System.Drawing.Size(145, 20);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 48);
            this.label6.Text = "New:";
            // 
            // txtNewPassword
            // 
            this.txtNewPassword.Location = new System.Drawing.Point(90, 45);
            this.txtNewPassword.Size = new System.Drawing.Size(145, 20);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 74);
            this.label7.Text = "Confirm:";
            // 
            // txtConfirmPassword
            // 
            this.txtConfirmPassword.Location = new System.Drawing.Point(90, 71);
            this.txtConfirmPassword.Size = new System.Drawing.Size(145, 20);
            // 
            // btnPasswordSet
            // 
            this.btnPasswordSet.Location = new System.Drawing.Point(160, 97);
            this.btnPasswordSet.Size = new System.Drawing.Size(75, 23);
            this.btnPasswordSet.Text = "Set";
            this.btnPasswordSet.Click += new System.EventHandler(this.btnPasswordSet_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.txtDevName);
            this.groupBox5.Controls.Add(this.rdoTT1);
            this.groupBox5.Controls.Add(this.rdoTTH);
            this.groupBox5.Controls.Add(this.btnDevNameSet);
            this.groupBox5.Controls.Add(this.lblType);
            this.groupBox5.Location = new System.Drawing.Point(6, 140);
            this.groupBox5.Size = new System.Drawing.Size(250, 110);
            this.groupBox5.Text = "Device";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 22);
            this.label14.Text = "Name:";
            // 
            // txtDevName
            // 
            this.txtDevName.Location = new System.Drawing.Point(90, 19);
            this.txtDevName.Size = new System.Drawing.Size(145, 20);
            // 
            // rdoTT1
            // 
            this.rdoTT1.Location = new System.Drawing.Point(10, 48);
            this.rdoTT1.Size = new System.Drawing.Size(45, 17);
            this.rdoTT1.Text = "TT1";
            this.rdoTT1.Click += new System.EventHandler(this.rdoTT_Check);
            // 
            // rdoTTH
            // 
            this.rdoTTH.Location = new System.Drawing.Point(70, 48);
            this.rdoTTH.Size = new System.Drawing.Size(45, 17);
            this.rdoTTH.Text = "TTH";
            this.rdoTTH.Click += new System.EventHandler(this.rdoTT_Check);
            // 
            // btnDevNameSet
            // 
            this.btnDevNameSet.Location = new System.Drawing.Point(160, 45);
            this.btnDevNameSet.Size = new System.Drawing.Size(75, 23);
            this.btnDevNameSet.Text = "Set";
            this.btnDevNameSet.Click += new System.EventHandler(this.btnDevNameSet_Click);
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(10, 80);
            this.lblType.Text = "";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.txtGPRSAPN);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.txtGPRSUserName);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.txtGPRSPassword);
            this.groupBox4.Controls.Add(this.btnGPRSQuery);
            this.groupBox4.Controls.Add(this.btnGPRSSet);
            this.groupBox4.Location = new System.Drawing.Point(6, 254);
            this.groupBox4.Size = new System.Drawing.Size(250, 130);
            this.groupBox4.Text = "GPRS";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 22);
            this.label11.Text = "APN:";
            // 
            // txtGPRSAPN
            // 
            this.txtGPRSAPN.Location = new System.Drawing.Point(90, 19);
            this.txtGPRSAPN.Size = new System.Drawing.Size(145, 20);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 48);
            this.label12.Text = "User:";
            // 
            // txtGPRSUserName
            // 
            this.txtGPRSUserName.Location = new System.Drawing.Point(90, 45);
            this.txtGPRSUserName.Size = new System.Drawing.Size(145, 20);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 74);
            this.label13.Text = "Password:";
            // 
            // txtGPRSPassword
            // 
            this.txtGPRSPassword.Location = new System.Drawing.Point(90, 71);
            this.txtGPRSPassword.Size = new System.Drawing.Size(145, 20);
            // 
            // btnGPRSQuery
            // 
            this.btnGPRSQuery.Location = new System.Drawing.Point(79, 97);
            this.btnGPRSQuery.Size = new System.Drawing.Size(75, 23);
            this.btnGPRSQuery.Text = "Query";
            this.btnGPRSQuery.Click += new System.EventHandler(this.btnGPRSQuery_Click);
            // 
            // btnGPRSSet
            // 
            this.btnGPRSSet.Location = new System.Drawing.Point(160, 97);
            this.btnGPRSSet.Size = new System.Drawing.Size(75, 23);
            this.btnGPRSSet.Text = "Set";
            this.btnGPRSSet.Click += new System.EventHandler(this.btnGPRSSet_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rdoUseDefault);
            this.groupBox3.Controls.Add(this.rdoUserSelf);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.txtEmailSMTP);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.txtEmailPOP);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.txtEmailAccount);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.txtEmailPassword);
            this.groupBox3.Controls.Add(this.btnEmailUserDefault);
            this.groupBox3.Controls.Add(this.btnEmailQuery);
            this.groupBox3.Controls.Add(this.btnEmailSet);
            this.groupBox3.Location = new System.Drawing.Point(262, 6);
            this.groupBox3.Size = new System.Drawing.Size(250, 215);
            this.groupBox3.Text = "E-mail";
            // 
            // rdoUseDefault
            // 
            this.rdoUseDefault.Location = new System.Drawing.Point(10, 19);
            this.rdoUseDefault.Size = new System.Drawing.Size(90, 17);
            this.rdoUseDefault.Text = "Use default";
            this.rdoUseDefault.Click += new System.EventHandler(this.rdoUseDefault_Click);
            // 
            // rdoUserSelf
            // 
            this.rdoUserSelf.Location = new System.Drawing.Point(110, 19);
            this.rdoUserSelf.Size = new System.Drawing.Size(100, 17);
            this.rdoUserSelf.Text = "User-defined";
            this.rdoUserSelf.Click += new System.EventHandler(this.rdoUserSelf_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 48);
            this.label10.Text = "SMTP:";
            // 
            // txtEmailSMTP
            // 
            this.txtEmailSMTP.Location = new System.Drawing.Point(90, 45);
            this.txtEmailSMTP.Size = new System.Drawing.Size(145, 20);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 74);
            this.label15.Text = "POP:";
            // 
            // txtEmailPOP
            // 
            this.txtEmailPOP.Location = new System.Drawing.Point(90, 71);
            this.txtEmailPOP.Size = new System.Drawing.Size(145, 20);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 100);
            this.label16.Text = "Account:";
            // 
            // txtEmailAccount
            // 
            this.txtEmailAccount.Location = new System.Drawing.Point(90, 97);
            this.txtEmailAccount.Size = new System.Drawing.Size(145, 20);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 126);
            this.label17.Text = "Password:";
            // 
            // txtEmailPassword
            // 
            this.txtEmailPassword.Location = new System.Drawing.Point(90, 123);
            this.txtEmailPassword.Size = new System.Drawing.Size(145, 20);
            // 
            // btnEmailUserDefault
            // 
            this.btnEmailUserDefault.Location = new System.Drawing.Point(10, 152);
            this.btnEmailUserDefault.Size = new System.Drawing.Size(225, 23);
            this.btnEmailUserDefault.Text = "Default account";
            this.btnEmailUserDefault.Click += new System.EventHandler(this.btnEmailUserDefault_Click);
            // 
            // btnEmailQuery
            // 
            this.btnEmailQuery.Location = new System.Drawing.Point(79, 181);
            this.btnEmailQuery.Size = new System.Drawing.Size(75, 23);
            this.btnEmailQuery.Text = "Query";
            this.btnEmailQuery.Click += new System.EventHandler(this.btnEmailQuery_Click);
            // 
            // btnEmailSet
            // 
            this.btnEmailSet.Location = new System.Drawing.Point(160, 181);
            this.btnEmailSet.Size = new System.Drawing.Size(75, 23);
            this.btnEmailSet.Text = "Set";
            this.btnEmailSet.Click += new System.EventHandler(this.btnEmailSet_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.panel4);
            this.groupBox8.Controls.Add(this.panel5);
            this.groupBox8.Controls.Add(this.panel6);
            this.groupBox8.Controls.Add(this.btnLogAndAlertSet);
            this.groupBox8.Location = new System.Drawing.Point(262, 225);
            this.groupBox8.Size = new System.Drawing.Size(250, 130);
            this.groupBox8.Text = "Log and Alert";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rdoLogOn);
            this.panel4.Controls.Add(this.rdoLogOff);
            this.panel4.Location = new System.Drawing.Point(6, 16);
            this.panel4.Size = new System.Drawing.Size(238, 24);
            // 
            // rdoLogOn
            // 
            this.rdoLogOn.Location = new System.Drawing.Point(4, 3);
            this.rdoLogOn.Size = new System.Drawing.Size(66, 17);
            this.rdoLogOn.Text = "Log on";
            // 
            // rdoLogOff
            // 
            this.rdoLogOff.Location = new System.Drawing.Point(120, 3);
            this.rdoLogOff.Size = new System.Drawing.Size(73, 17);
            this.rdoLogOff.Text = "Log off";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.rdoAlertOn);
            this.panel5.Controls.Add(this.rdoAlertOff);
            this.panel5.Location = new System.Drawing.Point(6, 42);
            this.panel5.Size = new System.Drawing.Size(238, 24);
            // 
            // rdoAlertOn
            // 
            this.rdoAlertOn.Location = new System.Drawing.Point(4, 3);
            this.rdoAlertOn.Size = new System.Drawing.Size(80, 17);
            this.rdoAlertOn.Text = "Alert on";
            // 
            // rdoAlertOff
            // 
            this.rdoAlertOff.Location = new System.Drawing.Point(120, 3);
            this.rdoAlertOff.Size = new System.Drawing.Size(87, 17);
            this.rdoAlertOff.Text = "Alert off";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.rdoAlertSMS);
            this.panel6.Controls.Add(this.rdoAlertEmail);
            this.panel6.Controls.Add(this.rdoAlertCall);
            this.panel6.Location = new System.Drawing.Point(6, 68);
            this.panel6.Size = new System.Drawing.Size(238, 24);
            // 
            // rdoAlertSMS
            // 
            this.rdoAlertSMS.Location = new System.Drawing.Point(4, 3);
            this.rdoAlertSMS.Size = new System.Drawing.Size(45, 17);
            this.rdoAlertSMS.Text = "SMS";
            // 
            // rdoAlertEmail
            // 
            this.rdoAlertEmail.Location = new System.Drawing.Point(80, 3);
            this.rdoAlertEmail.Size = new System.Drawing.Size(66, 17);
            this.rdoAlertEmail.Text = "E-mail";
            // 
            // rdoAlertCall
            // 
            this.rdoAlertCall.Location = new System.Drawing.Point(160, 3);
            this.rdoAlertCall.Size = new System.Drawing.Size(52, 17);
            this.rdoAlertCall.Text = "Call";
            // 
            // btnLogAndAlertSet
            // 
            this.btnLogAndAlertSet.Location = new System.Drawing.Point(160, 98);
            this.btnLogAndAlertSet.Size = new System.Drawing.Size(75, 23);
            this.btnLogAndAlertSet.Text = "Set";
            this.btnLogAndAlertSet.Click += new System.EventHandler(this.btnLogAndAlertSet_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chbWHL1);
            this.groupBox2.Controls.Add(this.txtWHL1);
            this.groupBox2.Controls.Add(this.chbWHL2);
            this.groupBox2.Controls.Add(this.txtWHL2);
            this.groupBox2.Controls.Add(this.chbWHL3);
            this.groupBox2.Controls.Add(this.txtWHL3);
            this.groupBox2.Controls.Add(this.chbWHL4);
            this.groupBox2.Controls.Add(this.txtWHL4);
            this.groupBox2.Controls.Add(this.chbWHL5);
            this.groupBox2.Controls.Add(this.txtWHL5);
            this.groupBox2.Controls.Add(this.btnWHLQuery);
            this.groupBox2.Controls.Add(this.btnWHLSet);
            this.groupBox2.Location = new System.Drawing.Point(518, 6);
            this.groupBox2.Size = new System.Drawing.Size(244, 185);
            this.groupBox2.Text = "Whitelist Numbers";
            // 
            // chbWHL1
            // 
            this.chbWHL1.Location = new System.Drawing.Point(10, 21);
            this.chbWHL1.Name = "chbWHL1";
            this.chbWHL1.Size = new System.Drawing.Size(35, 17);
            this.chbWHL1.Text = "1";
            // 
            // txtWHL1
            // 
            this.txtWHL1.Location = new System.Drawing.Point(50, 19);
            this.txtWHL1.Name = "txtWHL1";
            this.txtWHL1.Size = new System.Drawing.Size(180, 20);
            // 
            // chbWHL2
            // 
            this.chbWHL2.Location = new System.Drawing.Point(10, 47);
            this.chbWHL2.Name = "chbWHL2";
            this.chbWHL2.Size = new System.Drawing.Size(35, 17);
            this.chbWHL2.Text = "2";
            // 
            // txtWHL2
            // 
            this.txtWHL2.Location = new System.Drawing.Point(50, 45);
            this.txtWHL2.Name = "txtWHL2";
            this.txtWHL2.Size = new System.Drawing.Size(180, 20);
            // 
            // chbWHL3
            // 
            this.chbWHL3.Location = new System.Drawing.Point(10, 73);
            this.chbWHL3.Name = "chbWHL3";
            this.chbWHL3.Size = new System.Drawing.Size(35, 17);
            this.chbWHL3.Text = "3";
            // 
            // txtWHL3
            // 
            this.txtWHL3.Location = new System.Drawing.Point(50, 71);
            this.txtWHL3.Name = "txtWHL3";
            this.txtWHL3.Size = new System.Drawing.Size(180, 20);
            // 
            // chbWHL4
            // 
            this.chbWHL4.Location = new System.Drawing.Point(10, 99);
            this.chbWHL4.Name = "chbWHL4";
            this.chbWHL4.Size = new System.Drawing.Size(35, 17);
            this.chbWHL4.Text = "4";
            // 
            // txtWHL4
            // 
            this.txtWHL4.Location = new System.Drawing.Point(50, 97);
            this.txtWHL4.Name = "txtWHL4";
            this.txtWHL4.Size = new System.Drawing.Size(180, 20);
            // 
            // chbWHL5
            // 
            this.chbWHL5.Location = new System.Drawing.Point(10, 125);
            this.chbWHL5.Name = "chbWHL5";
            this.chbWHL5.Size = new System.Drawing.Size(35, 17);
            this.chbWHL5.Text = "5";
            // 
            // txtWHL5
            // 
            this.txtWHL5.Location = new System.Drawing.Point(50, 123);
            this.txtWHL5.Name = "txtWHL5";
            this.txtWHL5.Size = new System.Drawing.Size(180, 20);
            // 
            // btnWHLQuery
            // 
            this.btnWHLQuery.Location = new System.Drawing.Point(74, 152);
            this.btnWHLQuery.Size = new System.Drawing.Size(75, 23);
            this.btnWHLQuery.Text = "Query";
            this.btnWHLQuery.Click += new System.EventHandler(this.btnWHLQuery_Click);
            // 
            // btnWHLSet
            // 
            this.btnWHLSet.Location = new System.Drawing.Point(155, 152);
            this.btnWHLSet.Size = new System.Drawing.Size(75, 23);
            this.btnWHLSet.Text = "Set";
            this.btnWHLSet.Click += new System.EventHandler(this.btnWHLSet_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.txtSensorTName);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.txtSensorMinT);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.txtSensorMaxT);
            this.groupBox6.Controls.Add(this.lblTemp);
            this.groupBox6.Controls.Add(this.panel3);
            this.groupBox6.Controls.Add(this.panel2);
            this.groupBox6.Controls.Add(this.btnSersorTSet);
            this.groupBox6.Location = new System.Drawing.Point(6, 6);
            this.groupBox6.Size = new System.Drawing.Size(370, 190);
            this.groupBox6.Text = "Temperature";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 22);
            this.label18.Text = "Name:";
            // 
            // txtSensorTName
            // 
            this.txtSensorTName.Location = new System.Drawing.Point(80, 19);
            this.txtSensorTName.Size = new System.Drawing.Size(145, 20);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 48);
            this.label19.Text = "Min:";
            // 
            // txtSensorMinT
            // 
            this.txtSensorMinT.Location = new System.Drawing.Point(80, 45);
            this.txtSensorMinT.Size = new System.Drawing.Size(145, 20);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 74);
            this.label20.Text = "Max:";
            // 
            // txtSensorMaxT
            // 
            this.txtSensorMaxT.Location = new System.Drawing.Point(80, 71);
            this.txtSensorMaxT.Size = new System.Drawing.Size(145, 20);
            // 
            // lblTemp
            // 
            this.lblTemp.AutoSize = true;
            this.lblTemp.Location = new System.Drawing.Point(250, 22);
            this.lblTemp.Text = "";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rdoSensorUnitC);
            this.panel3.Controls.Add(this.rdoSensorUnitF);
            this.panel3.Location = new System.Drawing.Point(6, 97);
            this.panel3.Size = new System.Drawing.Size(350, 24);
            // 
            // rdoSensorUnitC
            // 
            this.rdoSensorUnitC.Location = new System.Drawing.Point(4, 3);
            this.rdoSensorUnitC.Size = new System.Drawing.Size(31, 17);
            this.rdoSensorUnitC.Text = "C";
            // 
            // rdoSensorUnitF
            // 
            this.rdoSensorUnitF.Location = new System.Drawing.Point(60, 3);
            this.rdoSensorUnitF.Size = new System.Drawing.Size(31, 17);
            this.rdoSensorUnitF.Text = "F";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rdoTInAlarm);
            this.panel2.Controls.Add(this.rdoTOutAlarm);
            this.panel2.Controls.Add(this.rdoTBothAlarm);
            this.panel2.Location = new System.Drawing.Point(6, 123);
            this.panel2.Size = new System.Drawing.Size(350, 24);
            // 
            // rdoTInAlarm
            // 
            this.rdoTInAlarm.Location = new System.Drawing.Point(4, 3);
            this.rdoTInAlarm.Size = new System.Drawing.Size(38, 17);
            this.rdoTInAlarm.Text = "IN";
            // 
            // rdoTOutAlarm
            // 
            this.rdoTOutAlarm.Location = new System.Drawing.Point(64, 3);
            this.rdoTOutAlarm.Size = new System.Drawing.Size(45, 17);
            this.rdoTOutAlarm.Text = "OUT";
            // 
            // rdoTBothAlarm
            // 
            this.rdoTBothAlarm.Location = new System.Drawing.Point(124, 3);
            this.rdoTBothAlarm.Size = new System.Drawing.Size(52, 17);
            this.rdoTBothAlarm.Text = "BOTH";
            // 
            // btnSersorTSet
            // 
            this.btnSersorTSet.Location = new System.Drawing.Point(280, 155);
            this.btnSersorTSet.Size = new System.Drawing.Size(75, 23);
            this.btnSersorTSet.Text = "Set";
            this.btnSersorTSet.Click += new System.EventHandler(this.btnSersorTSet_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label29);
            this.groupBox7.Controls.Add(this.txtSensorHName);
            this.groupBox7.Controls.Add(this.label35);
            this.groupBox7.Controls.Add(this.txtSensorMinH);
            this.groupBox7.Controls.Add(this.label36);
            this.groupBox7.Controls.Add(this.txtSensorMaxH);
            this.groupBox7.Controls.Add(this.lblHumidity);
            this.groupBox7.Controls.Add(this.panel1);
            this.groupBox7.Controls.Add(this.btnSersorHSet);
            this.groupBox7.Location = new System.Drawing.Point(382, 6);
            this.groupBox7.Size = new System.Drawing.Size(370, 190);
            this.groupBox7.Text = "Humidity";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 22);
            this.label29.Text = "Name:";
            // 
            // txtSensorHName
            // 
            this.txtSensorHName.Location = new System.Drawing.Point(80, 19);
            this.txtSensorHName.Size = new System.Drawing.Size(145, 20);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(10, 48);
            this.label35.Text = "Min:";
            // 
            // txtSensorMinH
            // 
            this.txtSensorMinH.Location = new System.Drawing.Point(80, 45);
            this.txtSensorMinH.Size = new System.Drawing.Size(145, 20);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 74);
            this.label36.Text = "Max:";
            // 
            // txtSensorMaxH
            // 
            this.txtSensorMaxH.Location = new System.Drawing.Point(80, 71);
            this.txtSensorMaxH.Size = new System.Drawing.Size(145, 20);
            // 
            // lblHumidity
            // 
            this.lblHumidity.AutoSize = true;
            this.lblHumidity.Location = new System.Drawing.Point(250, 22);
            this.lblHumidity.Text = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdoHInAlarm);
            this.panel1.Controls.Add(this.rdoHOutAlarm);
            this.panel1.Controls.Add(this.rdoHBothAlarm);
            this.panel1.Location = new System.Drawing.Point(6, 123);
            this.panel1.Size = new System.Drawing.Size(350, 24);
            // 
            // rdoHInAlarm
            // 
            this.rdoHInAlarm.Location = new System.Drawing.Point(4, 3);
            this.rdoHInAlarm.Size = new System.Drawing.Size(38, 17);
            this.rdoHInAlarm.Text = "IN";
            // 
            // rdoHOutAlarm
            // 
            this.rdoHOutAlarm.Location = new System.Drawing.Point(64, 3);
            this.rdoHOutAlarm.Size = new System.Drawing.Size(45, 17);
            this.rdoHOutAlarm.Text = "OUT";
            // 
            // rdoHBothAlarm
            // 
            this.rdoHBothAlarm.Location = new System.Drawing.Point(124, 3);
            this.rdoHBothAlarm.Size = new System.Drawing.Size(52, 17);
            this.rdoHBothAlarm.Text = "BOTH";
            // 
            // btnSersorHSet
            // 
            this.btnSersorHSet.Location = new System.Drawing.Point(280, 155);
            this.btnSersorHSet.Size = new System.Drawing.Size(75, 23);
            this.btnSersorHSet.Text = "Set";
            this.btnSersorHSet.Click += new System.EventHandler(this.btnSersorHSet_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 15);
            this.label21.Text = "Log interval:";
            // 
            // txtLogRepeat
            // 
            this.txtLogRepeat.Location = new System.Drawing.Point(110, 12);
            this.txtLogRepeat.Size = new System.Drawing.Size(100, 20);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(12, 41);
            this.label22.Text = "Log send:";
            // 
            // txtLogSend
            // 
            this.txtLogSend.Location = new System.Drawing.Point(110, 38);
            this.txtLogSend.Size = new System.Drawing.Size(100, 20);
            // 
            // btnLogChecking
            // 
            this.btnLogChecking.Location = new System.Drawing.Point(110, 64);
            this.btnLogChecking.Size = new System.Drawing.Size(75, 23);
            this.btnLogChecking.Text = "Query";
            this.btnLogChecking.Click += new System.EventHandler(this.btnLogChecking_Click);
            // 
            // btnRSSet
            // 
            this.btnRSSet.Location = new System.Drawing.Point(191, 64);
            this.btnRSSet.Size = new System.Drawing.Size(75, 23);
            this.btnRSSet.Text = "Set";
            this.btnRSSet.Click += new System.EventHandler(this.btnRSSet_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 105);
            this.label23.Text = "Log e-mail:";
            // 
            // txtLogRecvEmail
            // 
            this.txtLogRecvEmail.Location = new System.Drawing.Point(110, 102);
            this.txtLogRecvEmail.Size = new System.Drawing.Size(200, 20);
            // 
            // btnLogEmailSet
            // 
            this.btnLogEmailSet.Location = new System.Drawing.Point(316, 100);
            this.btnLogEmailSet.Size = new System.Drawing.Size(75, 23);
            this.btnLogEmailSet.Text = "Set";
            this.btnLogEmailSet.Click += new System.EventHandler(this.btnLogEmailSet_Click);
            // 
            // btnTestLog
            // 
            this.btnTestLog.Location = new System.Drawing.Point(110, 135);
            this.btnTestLog.Size = new System.Drawing.Size(75, 23);
            this.btnTestLog.Text = "Test log";
            this.btnTestLog.Click += new System.EventHandler(this.btnTestLog_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(12, 15);
            this.label24.Text = "SMS:";
            // 
            // txtAlertSMS
            // 
            this.txtAlertSMS.Location = new System.Drawing.Point(110, 12);
            this.txtAlertSMS.Size = new System.Drawing.Size(200, 20);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(12, 41);
            this.label40.Text = "Phone:";
            // 
            // txtAlertPhone
            // 
            this.txtAlertPhone.Location = new System.Drawing.Point(110, 38);
            this.txtAlertPhone.Size = new System.Drawing.Size(200, 20);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(12, 67);
            this.label41.Text = "E-mail:";
            // 
            // txtAlertEmail
            // 
            this.txtAlertEmail.Location = new System.Drawing.Point(110, 64);
            this.txtAlertEmail.Size = new System.Drawing.Size(200, 20);
            // 
            // btnAlertRecvType
            // 
            this.btnAlertRecvType.Location = new System.Drawing.Point(235, 90);
            this.btnAlertRecvType.Size = new System.Drawing.Size(75, 23);
            this.btnAlertRecvType.Text = "Set";
            this.btnAlertRecvType.Click += new System.EventHandler(this.btnAlertRecvType_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(12, 135);
            this.label26.Text = "Interval:";
            // 
            // txtAlertInterval
            // 
            this.txtAlertInterval.Location = new System.Drawing.Point(110, 132);
            this.txtAlertInterval.Size = new System.Drawing.Size(100, 20);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(12, 161);
            this.label27.Text = "Repeat:";
            // 
            // txtAlertRepeat
            // 
            this.txtAlertRepeat.Location = new System.Drawing.Point(110, 158);
            this.txtAlertRepeat.Size = new System.Drawing.Size(100, 20);
            // 
            // btnAlertChecking
            // 
            this.btnAlertChecking.Location = new System.Drawing.Point(154, 184);
            this.btnAlertChecking.Size = new System.Drawing.Size(75, 23);
            this.btnAlertChecking.Text = "Query";
            this.btnAlertChecking.Click += new System.EventHandler(this.btnAlertChecking_Click);
            // 
            // btnAlertSendSet
            // 
            this.btnAlertSendSet.Location = new System.Drawing.Point(235, 184);
            this.btnAlertSendSet.Size = new System.Drawing.Size(75, 23);
            this.btnAlertSendSet.Text = "Set";
            this.btnAlertSendSet.Click += new System.EventHandler(this.btnAlertSendSet_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(12, 229);
            this.label30.Text = "Alert type:";
            // 
            // cmbAlertType
            // 
            this.cmbAlertType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlertType.Items.AddRange(new object[] {
            "T-HIGH",
            "T-LOW",
            "H-HIGH",
            "H-LOW"});
            this.cmbAlertType.Location = new System.Drawing.Point(110, 226);
            this.cmbAlertType.Size = new System.Drawing.Size(100, 21);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(12, 255);
            this.label31.Text = "Alert text:";
            // 
            // txtAlertText
            // 
            this.txtAlertText.Location = new System.Drawing.Point(110, 252);
            this.txtAlertText.Size = new System.Drawing.Size(200, 20);
            // 
            // btnAlertSet
            // 
            this.btnAlertSet.Location = new System.Drawing.Point(235, 278);
            this.btnAlertSet.Size = new System.Drawing.Size(75, 23);
            this.btnAlertSet.Text = "Set";
            this.btnAlertSet.Click += new System.EventHandler(this.btnAlertSet_Click);
            // 
            // grpRelayMode
            // 
            this.grpRelayMode.Controls.Add(this.rdoRelayMode0);
            this.grpRelayMode.Controls.Add(this.rdoRelayMode1);
            this.grpRelayMode.Controls.Add(this.btnRelayGetMode);
            this.grpRelayMode.Controls.Add(this.btnRelayModeSet);
            this.grpRelayMode.Location = new System.Drawing.Point(6, 6);
            this.grpRelayMode.Size = new System.Drawing.Size(250, 80);
            this.grpRelayMode.Text = "Relay Mode";
            // 
            // rdoRelayMode0
            // 
            this.rdoRelayMode0.Location = new System.Drawing.Point(10, 20);
            this.rdoRelayMode0.Size = new System.Drawing.Size(66, 17);
            this.rdoRelayMode0.Text = "Mode 0";
            // 
            // rdoRelayMode1
            // 
            this.rdoRelayMode1.Location = new System.Drawing.Point(100, 20);
            this.rdoRelayMode1.Size = new System.Drawing.Size(66, 17);
            this.rdoRelayMode1.Text = "Mode 1";
            // 
            // btnRelayGetMode
            // 
            this.btnRelayGetMode.Location = new System.Drawing.Point(10, 48);
            this.btnRelayGetMode.Size = new System.Drawing.Size(75, 23);
            this.btnRelayGetMode.Text = "Query";
            this.btnRelayGetMode.Click += new System.EventHandler(this.btnRelayGetMode_Click);
            // 
            // btnRelayModeSet
            // 
            this.btnRelayModeSet.Location = new System.Drawing.Point(91, 48);
            this.btnRelayModeSet.Size = new System.Drawing.Size(75, 23);
            this.btnRelayModeSet.Text = "Set";
            this.btnRelayModeSet.Click += new System.EventHandler(this.btnRelayModeSet_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(12, 100);
            this.label32.Text = "Gate delay:";
            // 
            // txtGateDelayTime
            // 
            this.txtGateDelayTime.Location = new System.Drawing.Point(90, 97);
            this.txtGateDelayTime.Size = new System.Drawing.Size(80, 20);
            // 
            // cmbGateDelayUnit
            // 
            this.cmbGateDelayUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGateDelayUnit.Items.AddRange(new object[] {
            "milliseconds",
            "seconds",
            "minutes"});
            this.cmbGateDelayUnit.Location = new System.Drawing.Point(176, 97);
            this.cmbGateDelayUnit.Size = new System.Drawing.Size(100, 21);
            // 
            // btnGetGateDelay
            // 
            this.btnGetGateDelay.Location = new System.Drawing.Point(90, 124);
            this.btnGetGateDelay.Size = new System.Drawing.Size(75, 23);
            this.btnGetGateDelay.Text = "Query";
            this.btnGetGateDelay.Click += new System.EventHandler(this.btnGetGateDelay_Click);
            // 
            // btnSetGateDelay
            // 
            this.btnSetGateDelay.Location = new System.Drawing.Point(171, 124);
            this.btnSetGateDelay.Size = new System.Drawing.Size(75, 23);
            this.btnSetGateDelay.Text = "Set";
            this.btnSetGateDelay.Click += new System.EventHandler(this.btnSetGateDelay_Click);
            // 
            // panRelay1
            // 
            this.panRelay1.Controls.Add(this.rdoRelay1ON);
            this.panRelay1.Controls.Add(this.rdoRelay1OFF);
            this.panRelay1.Location = new System.Drawing.Point(6, 160);
            this.panRelay1.Size = new System.Drawing.Size(250, 26);
            // 
            // rdoRelay1ON
            // 
            this.rdoRelay1ON.Location = new System.Drawing.Point(4, 3);
            this.rdoRelay1ON.Size = new System.Drawing.Size(100, 17);
            this.rdoRelay1ON.Text = "Relay 1 on";
            this.rdoRelay1ON.Click += new System.EventHandler(this.rdoRelay1ON_Click);
            // 
            // rdoRelay1OFF
            // 
            this.rdoRelay1OFF.Location = new System.Drawing.Point(120, 3);
            this.rdoRelay1OFF.Size = new System.Drawing.Size(100, 17);
            this.rdoRelay1OFF.Text = "Relay 1 off";
            this.rdoRelay1OFF.Click += new System.EventHandler(this.rdoRelay1OFF_Click);
            // 
            // panRelay2
            // 
            this.panRelay2.Controls.Add(this.rdoRelay2ON);
            this.panRelay2.Controls.Add(this.rdoRelay2OFF);
            this.panRelay2.Location = new System.Drawing.Point(6, 190);
            this.panRelay2.Size = new System.Drawing.Size(250, 26);
            // 
            // rdoRelay2ON
            // 
            this.rdoRelay2ON.Location = new System.Drawing.Point(4, 3);
            this.rdoRelay2ON.Size = new System.Drawing.Size(100, 17);
            this.rdoRelay2ON.Text = "Relay 2 on";
            this.rdoRelay2ON.Click += new System.EventHandler(this.rdoRelay2ON_Click);
            // 
            // rdoRelay2OFF
            // 
            this.rdoRelay2OFF.Location = new System.Drawing.Point(120, 3);
            this.rdoRelay2OFF.Size = new System.Drawing.Size(100, 17);
            this.rdoRelay2OFF.Text = "Relay 2 off";
            this.rdoRelay2OFF.Click += new System.EventHandler(this.rdoRelay2OFF_Click);
            // 
            // panRelay3
            // 
            this.panRelay3.Controls.Add(this.rdoRelay3ON);
            this.panRelay3.Controls.Add(this.rdoRelay3OFF);
            this.panRelay3.Location = new System.Drawing.Point(6, 220);
            this.panRelay3.Size = new System.Drawing.Size(250, 26);
            // 
            // rdoRelay3ON
            // 
            this.rdoRelay3ON.Location = new System.Drawing.Point(4, 3);
            this.rdoRelay3ON.Size = new System.Drawing.Size(100, 17);
            this.rdoRelay3ON.Text = "Relay 3 on";
            this.rdoRelay3ON.Click += new System.EventHandler(this.rdoRelay3ON_Click);
            // 
            // rdoRelay3OFF
            // 
            this.rdoRelay3OFF.Location = new System.Drawing.Point(120, 3);
            this.rdoRelay3OFF.Size = new System.Drawing.Size(100, 17);
            this.rdoRelay3OFF.Text = "Relay 3 off";
            this.rdoRelay3OFF.Click += new System.EventHandler(this.rdoRelay3OFF_Click);
            // 
            // panRelay4
            // 
            this.panRelay4.Controls.Add(this.rdoRelay4ON);
            this.panRelay4.Controls.Add(this.rdoRelay4OFF);
            this.panRelay4.Location = new System.Drawing.Point(6, 250);
            this.panRelay4.Size = new System.Drawing.Size(250, 26);
            // 
            // rdoRelay4ON
            // 
            this.rdoRelay4ON.Location = new System.Drawing.Point(4, 3);
            this.rdoRelay4ON.Size = new System.Drawing.Size(100, 17);
            this.rdoRelay4ON.Text = "Relay 4 on";
            this.rdoRelay4ON.Click += new System.EventHandler(this.rdoRelay4ON_Click);
            // 
            // rdoRelay4OFF
            // 
            this.rdoRelay4OFF.Location = new System.Drawing.Point(120, 3);
            this.rdoRelay4OFF.Size = new System.Drawing.Size(100, 17);
            this.rdoRelay4OFF.Text = "Relay 4 off";
            this.rdoRelay4OFF.Click += new System.EventHandler(this.rdoRelay4OFF_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.rdoPowerOn);
            this.groupBox9.Controls.Add(this.rdoPowerOff);
            this.groupBox9.Controls.Add(this.grpType);
            this.groupBox9.Controls.Add(this.btnSetPower);
            this.groupBox9.Location = new System.Drawing.Point(6, 6);
            this.groupBox9.Size = new System.Drawing.Size(300, 130);
            this.groupBox9.Text = "Battery Alarm";
            // 
            // rdoPowerOn
            // 
            this.rdoPowerOn.Location = new System.Drawing.Point(10, 20);
            this.rdoPowerOn.Size = new System.Drawing.Size(38, 17);
            this.rdoPowerOn.Text = "On";
            this.rdoPowerOn.Click += new System.EventHandler(this.rdoPowerOn_Click);
            // 
            // rdoPowerOff
            // 
            this.rdoPowerOff.Location = new System.Drawing.Point(80, 20);
            this.rdoPowerOff.Size = new System.Drawing.Size(45, 17);
            this.rdoPowerOff.Text = "Off";
            this.rdoPowerOff.Click += new System.EventHandler(this.rdoPowerOff_Click);
            // 
            // grpType
            // 
            this.grpType.Controls.Add(this.rdoOTP);
            this.grpType.Controls.Add(this.rdoPowerRepeat);
            this.grpType.Controls.Add(this.txtPowerRepeat);
            this.grpType.Location = new System.Drawing.Point(10, 43);
            this.grpType.Size = new System.Drawing.Size(280, 50);
            this.grpType.Text = "Type";
            // 
            // rdoOTP
            // 
            this.rdoOTP.Location = new System.Drawing.Point(10, 20);
            this.rdoOTP.Size = new System.Drawing.Size(45, 17);
            this.rdoOTP.Text = "OTP";
            // 
            // rdoPowerRepeat
            // 
            this.rdoPowerRepeat.Location = new System.Drawing.Point(70, 20);
            this.rdoPowerRepeat.Size = new System.Drawing.Size(66, 17);
            this.rdoPowerRepeat.Text = "Repeat";
            // 
            // txtPowerRepeat
            // 
            this.txtPowerRepeat.Location = new System.Drawing.Point(150, 18);
            this.txtPowerRepeat.Size = new System.Drawing.Size(60, 20);
            // 
            // btnSetPower
            // 
            this.btnSetPower.Location = new System.Drawing.Point(215, 100);
            this.btnSetPower.Size = new System.Drawing.Size(75, 23);
            this.btnSetPower.Text = "Set";
            this.btnSetPower.Click += new System.EventHandler(this.btnSetPower_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label89);
            this.groupBox10.Controls.Add(this.txtPowerAlarmText);
            this.groupBox10.Controls.Add(this.label90);
            this.groupBox10.Controls.Add(this.txtPowerBackAlarmText);
            this.groupBox10.Controls.Add(this.btnSetPowerText);
            this.groupBox10.Location = new System.Drawing.Point(312, 6);
            this.groupBox10.Size = new System.Drawing.Size(300, 110);
            this.groupBox10.Text = "Alarm Text";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(10, 22);
            this.label89.Text = "Power lost:";
            // 
            // txtPowerAlarmText
            // 
            this.txtPowerAlarmText.Location = new System.Drawing.Point(90, 19);
            this.txtPowerAlarmText.Size = new System.Drawing.Size(195, 20);
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(10, 48);
            this.label90.Text = "Power back:";
            // 
            // txtPowerBackAlarmText
            // 
            this.txtPowerBackAlarmText.Location = new System.Drawing.Point(90, 45);
            this.txtPowerBackAlarmText.Size = new System.Drawing.Size(195, 20);
            // 
            // btnSetPowerText
            // 
            this.btnSetPowerText.Location = new System.Drawing.Point(210, 75);
            this.btnSetPowerText.Size = new System.Drawing.Size(75, 23);
            this.btnSetPowerText.Text = "Set";
            this.btnSetPowerText.Click += new System.EventHandler(this.btnSetPowerText_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.rdoM1);
            this.groupBox11.Controls.Add(this.rdoM2);
            this.groupBox11.Controls.Add(this.rdoM3);
            this.groupBox11.Location = new System.Drawing.Point(6, 6);
            this.groupBox11.Size = new System.Drawing.Size(250, 50);
            this.groupBox11.Text = "Mode";
            // 
            // rdoM1
            // 
            this.rdoM1.Location = new System.Drawing.Point(10, 20);
            this.rdoM1.Size = new System.Drawing.Size(38, 17);
            this.rdoM1.Text = "M1";
            this.rdoM1.Click += new System.EventHandler(this.rdoAlarmInput_Click);
            // 
            // rdoM2
            // 
            this.rdoM2.Location = new System.Drawing.Point(70, 20);
            this.rdoM2.Size = new System.Drawing.Size(38, 17);
            this.rdoM2.Text = "M2";
            this.rdoM2.Click += new System.EventHandler(this.rdoAlarmInput_Click);
            // 
            // rdoM3
            // 
            this.rdoM3.Location = new System.Drawing.Point(130, 20);
            this.rdoM3.Size = new System.Drawing.Size(38, 17);
            this.rdoM3.Text = "M3";
            this.rdoM3.Click += new System.EventHandler(this.rdoAlarmInput_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label102);
            this.groupBox12.Controls.Add(this.txtAlarm1OnText);
            this.groupBox12.Controls.Add(this.label103);
            this.groupBox12.Controls.Add(this.txtAlarm1OffText);
            this.groupBox12.Controls.Add(this.label104);
            this.groupBox12.Controls.Add(this.txtAlarm2OnText);
            this.groupBox12.Controls.Add(this.label105);
            this.groupBox12.Controls.Add(this.txtAlarm2OffText);
            this.groupBox12.Controls.Add(this.lblAlarm3ON);
            this.groupBox12.Controls.Add(this.txtAlarm3OnText);
            this.groupBox12.Controls.Add(this.lblAlarm3ONNote);
            this.groupBox12.Controls.Add(this.lblAlarm3OFF);
            this.groupBox12.Controls.Add(this.txtAlarm3OffText);
            this.groupBox12.Controls.Add(this.lblAlarm3OFFNote);
            this.groupBox12.Controls.Add(this.btnAlarmTextGet);
            this.groupBox12.Controls.Add(this.btnAlarmTextSet);
            this.groupBox12.Location = new System.Drawing.Point(6, 60);
            this.groupBox12.Size = new System.Drawing.Size(500, 205);
            this.groupBox12.Text = "Input Texts";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(10, 22);
            this.label102.Text = "Input 1 on:";
            // 
            // txtAlarm1OnText
            // 
            this.txtAlarm1OnText.Location = new System.Drawing.Point(100, 19);
            this.txtAlarm1OnText.Size = new System.Drawing.Size(250, 20);
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(10, 48);
            this.label103.Text = "Input 1 off:";
            // 
            // txtAlarm1OffText
            // 
            this.txtAlarm1OffText.Location = new System.Drawing.Point(100, 45);
            this.txtAlarm1OffText.Size = new System.Drawing.Size(250, 20);
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(10, 74);
            this.label104.Text = "Input 2 on:";
            // 
            // txtAlarm2OnText
            // 
            this.txtAlarm2OnText.Location = new System.Drawing.Point(100, 71);
            this.txtAlarm2OnText.Size = new System.Drawing.Size(250, 20);
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(10, 100);
            this.label105.Text = "Input 2 off:";
            // 
            // txtAlarm2OffText
            // 
            this.txtAlarm2OffText.Location = new System.Drawing.Point(100, 97);
            this.txtAlarm2OffText.Size = new System.Drawing.Size(250, 20);
            // 
            // lblAlarm3ON
            // 
            this.lblAlarm3ON.AutoSize = true;
            this.lblAlarm3ON.Location = new System.Drawing.Point(10, 126);
            this.lblAlarm3ON.Text = "Input 3 on:";
            this.lblAlarm3ON.Visible = false;
            // 
            // txtAlarm3OnText
            // 
            this.txtAlarm3OnText.Location = new System.Drawing.Point(100, 123);
            this.txtAlarm3OnText.Size = new System.Drawing.Size(250, 20);
            this.txtAlarm3OnText.Visible = false;
            // 
            // lblAlarm3ONNote
            // 
            this.lblAlarm3ONNote.AutoSize = true;
            this.lblAlarm3ONNote.Location = new System.Drawing.Point(360, 126);
            this.lblAlarm3ONNote.Text = "(WF-TP02C only)";
            this.lblAlarm3ONNote.Visible = false;
            // 
            // lblAlarm3OFF
            // 
            this.lblAlarm3OFF.AutoSize = true;
            this.lblAlarm3OFF.Location = new System.Drawing.Point(10, 152);
            this.lblAlarm3OFF.Text = "Input 3 off:";
            this.lblAlarm3OFF.Visible = false;
            // 
            // txtAlarm3OffText
            // 
            this.txtAlarm3OffText.Location = new System.Drawing.Point(100, 149);
            this.txtAlarm3OffText.Size = new System.Drawing.Size(250, 20);
            this.txtAlarm3OffText.Visible = false;
            // 
            // lblAlarm3OFFNote
            // 
            this.lblAlarm3OFFNote.AutoSize = true;
            this.lblAlarm3OFFNote.Location = new System.Drawing.Point(360, 152);
            this.lblAlarm3OFFNote.Text = "(WF-TP02C only)";
            this.lblAlarm3OFFNote.Visible = false;
            // 
            // btnAlarmTextGet
            // 
            this.btnAlarmTextGet.Location = new System.Drawing.Point(194, 175);
            this.btnAlarmTextGet.Size = new System.Drawing.Size(75, 23);
            this.btnAlarmTextGet.Text = "Get";
            this.btnAlarmTextGet.Click += new System.EventHandler(this.btnAlarmTextGet_Click);
            // 
            // btnAlarmTextSet
            // 
            this.btnAlarmTextSet.Location = new System.Drawing.Point(275, 175);
            this.btnAlarmTextSet.Size = new System.Drawing.Size(75, 23);
            this.btnAlarmTextSet.Text = "Set";
            this.btnAlarmTextSet.Click += new System.EventHandler(this.btnAlarmTextSet_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 700);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbPorts);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnConnectCom);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.txtSendMesage);
            this.Controls.Add(this.btnSendMessSave);
            this.Controls.Add(this.btnSendMessClear);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.txtReceiveMessage);
            this.Controls.Add(this.btnRecvMessSave);
            this.Controls.Add(this.btnRecvMessClear);
            this.Text = "DevConfig";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.tabControl.ResumeLayout(false);
            this.General.ResumeLayout(false);
            this.General.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabBatteryAlarm.ResumeLayout(false);
            this.tabBatteryAlarm.PerformLayout();
            this.tabAlarm.ResumeLayout(false);
            this.tabAlarm.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpRelayMode.ResumeLayout(false);
            this.panRelay1.ResumeLayout(false);
            this.panRelay2.ResumeLayout(false);
            this.panRelay3.ResumeLayout(false);
            this.panRelay4.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.grpType.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
