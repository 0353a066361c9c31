/*
 * Drives the General tab of the connected form through a shared FormHost. It checks each Set
 * button's input checks, the message texts it raises and the command text logged in txtSendMesage,
 * and for queries that cleared boxes are filled back from the replies. xUnit gives every test in
 * the class the same Connected fixture instance, so device state such as the password, device name
 * and radio settings carries from one test to the next. Type fills boxes in name/value pairs,
 * Click presses a control, and TakeMessages returns the texts collected since the previous take.
 */
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DevConfig.Tests
{
    public class GeneralPageTests : IClassFixture<Connected>
    {
        readonly FormHost host;

        public GeneralPageTests(Connected connected)
        {
            host = connected.Host;
        }

        /// <summary>
        /// Sets Checked directly through host.Ui instead of clicking, so the radio changes without
        /// a Click of that control.
        /// </summary>
        void Check(string radio)
        {
            host.Ui(() => host.Get<RadioButton>(radio).Checked = true);
        }

        [Fact]
        public void PasswordChangeIsCheckedThenTakenAndUsedByLaterCommands()
        {
            // Snapshot of the send log, so the three refused attempts below can be shown to have
            // logged no command.
            string sent = host.Text("txtSendMesage");
            // New and confirm already match here, so only the empty old password can fail.
            host.Type("txtOldPassword", "", "txtNewPassword", "654321", "txtConfirmPassword", "654321");
            host.Click("btnPasswordSet");
            // 111111 is not the current password, which gives the incorrect-password message.
            host.Type("txtOldPassword", "111111");
            host.Click("btnPasswordSet");
            // The old password 123456 is now right, but confirm 654320 differs from new 654321, so
            // the third check fails.
            host.Type("txtOldPassword", "123456", "txtConfirmPassword", "654320");
            host.Click("btnPasswordSet");
            Assert.Equal(new[] { "Please input the old password!", "The old password is incorrect!", "The new password is not same with confirm password!" }, host.TakeMessages());
            Assert.Equal(sent, host.Text("txtSendMesage"));

            // Making confirm equal to new lets the change go through.
            host.Type("txtConfirmPassword", "654321");
            host.Click("btnPasswordSet");

            Assert.Equal(new[] { "PASSWORD CHANGED" }, host.TakeMessages());
            // The last logged command already starts with #PWD654321, so commands sent after the
            // change use the new password.
            Assert.EndsWith("#PWD654321#CGMR\r\n", host.Text("txtSendMesage"));
            Assert.EndsWith("SIM:1\r\n", host.Text("txtReceiveMessage"));
            // txtPassword holds the password the form sends with; later steps read it here instead
            // of assuming 123456.
            Assert.Equal("654321", host.Text("txtPassword"));
        }

        [Fact]
        public void DeviceNameIsSetAndReadBackAtTheNextConnect()
        {
            host.Type("txtDevName", "");
            host.Click("btnDevNameSet");
            Assert.Equal(new[] { "Please input the device name!" }, host.TakeMessages());

            host.Type("txtDevName", "Greenhouse");
            host.Click("btnDevNameSet");
            Assert.Equal(new[] { "NAME:Greenhouse" }, host.TakeMessages());

            // btnConnectCom drops the connection, and host.Connect reconnects with the current
            // password; the name box was blanked first, so the name must come back from the
            // device.
            host.Click("btnConnectCom");
            host.Type("txtDevName", "");
            host.Connect(host.Text("txtPassword"));
            Assert.Equal("Greenhouse", host.Text("txtDevName"));
        }

        [Fact]
        public void GprsIsSetAndReadBack()
        {
            host.Type("txtGPRSAPN", "");
            host.Click("btnGPRSSet");
            Assert.Equal(new[] { "Please input the APN!" }, host.TakeMessages());

            host.Type("txtGPRSAPN", "cmnet", "txtGPRSUserName", "guest", "txtGPRSPassword", "pw");
            host.Click("btnGPRSSet");
            Assert.Equal(new[] { "GPRS:cmnet#guest#pw" }, host.TakeMessages());

            // All three boxes are blanked so the query's refill can be seen.
            host.Type("txtGPRSAPN", "", "txtGPRSUserName", "", "txtGPRSPassword", "");
            // a device that echoes the query: the echo and the reply come in one read
            host.Form.RecvBuf.AddRange(Encoding.ASCII.GetBytes("#PWD" + host.Text("txtPassword") + "#GPRS?\r\n"));
            host.Click("btnGPRSQuery");
            Assert.Equal(new[] { "cmnet", "guest", "pw" }, new[] { host.Text("txtGPRSAPN"), host.Text("txtGPRSUserName"), host.Text("txtGPRSPassword") });
        }

        [Fact]
        public void EmailUserDefinedIsSetAndReadBackAndDefaultSwitchesBack()
        {
            // Clicking the user-defined radio sends SENDEMAIL=1 at once, with no btnEmailSet.
            host.Click("rdoUserSelf");
            Assert.Equal(new[] { "SENDEMAIL=1" }, host.TakeMessages());
            // The account is empty in this attempt and the password in the next; either gap gives
            // the same prompt.
            host.Type("txtEmailSMTP", "smtp.example.org", "txtEmailPOP", "pop.example.org", "txtEmailAccount", "", "txtEmailPassword", "mailpw");
            host.Click("btnEmailSet");
            host.Type("txtEmailAccount", "me@example.org", "txtEmailPassword", "");
            host.Click("btnEmailSet");
            Assert.Equal(new[] { "Please input Email configure information", "Please input Email configure information" }, host.TakeMessages());

            host.Type("txtEmailPassword", "mailpw");
            host.Click("btnEmailSet");
            Assert.Equal(new[] { "SMTP=smtp.example.org,POP=pop.example.org,ACCOUNT=me@example.org,PASSWORD=mailpw" }, host.TakeMessages());
            // The tab control must be enabled once the command completes.
            Assert.True(host.Ui(() => host.Get<TabControl>("tabControl").Enabled));

            host.Type("txtEmailSMTP", "", "txtEmailPOP", "", "txtEmailAccount", "", "txtEmailPassword", "");
            host.Click("btnEmailQuery");
            Assert.Equal(new[] { "smtp.example.org", "pop.example.org", "me@example.org", "mailpw" }, new[] { host.Text("txtEmailSMTP"), host.Text("txtEmailPOP"), host.Text("txtEmailAccount"), host.Text("txtEmailPassword") });

            // Going back to the default radio yields two messages, SENDEMAIL=1 and then the
            // SENDEMAIL=0 reply, and puts the default address in the account box.
            host.Click("rdoUseDefault");
            Assert.Equal(new[] { "SENDEMAIL=1", "SENDEMAIL=0,<DEFAULT_EMAIL_PASSWORD_2>" }, host.TakeMessages());
            Assert.Equal("service@mailhost.example", host.Text("txtEmailAccount"));
        }

        [Fact]
        public void WhitelistNumbersAndTicksAreSetInOneClickAndReadBack()
        {
            // Ticks go on for odd k (1, 3, 5), which the RERN reply shows as 10101, one digit per
            // slot in order.
            string[] numbers = { "1001", "1002", "1003", "1004", "1005" };
            host.Ui(() =>
            {
                for (int k = 1; k <= 5; k++)
                {
                    host.Get<TextBox>("txtWHL" + k).Text = numbers[k - 1];
                    host.Get<CheckBox>("chbWHL" + k).Checked = k % 2 == 1;
                }
            });
            host.Click("btnWHLSet");
            Assert.Equal(new[] { "RERN:10101" }, host.TakeMessages());

            host.Ui(() =>
            {
                for (int k = 1; k <= 5; k++)
                {
                    host.Get<TextBox>("txtWHL" + k).Text = "";
                    host.Get<CheckBox>("chbWHL" + k).Checked = false;
                }
            });
            host.Click("btnWHLQuery");
            Assert.Equal(numbers, Enumerable.Range(1, 5).Select(k => host.Text("txtWHL" + k)).ToArray());
            Assert.Equal(new[] { true, false, true, false, true }, Enumerable.Range(1, 5).Select(k => host.Checked("chbWHL" + k)).ToArray());
        }

        [Fact]
        public void LogAlertAndTtAreSetAndReadBack()
        {
            // Check only sets the radios, so nothing is sent until btnLogAndAlertSet; rdoTTH is
            // clicked and sends TTH by itself.
            Check("rdoLogOn");
            Check("rdoAlertOn");
            Check("rdoAlertCall");
            host.Click("btnLogAndAlertSet");
            host.Click("rdoTTH");
            Assert.Equal(new[] { "NOTIFY LOG:ON,ALERT:CALL", "TTH" }, host.TakeMessages());

            // Every choice is flipped locally; after btnGPRSQuery the log, alert and TT radios are
            // back to the device's values.
            Check("rdoLogOff");
            Check("rdoAlertOff");
            Check("rdoAlertSMS");
            Check("rdoTT1");
            host.Click("btnGPRSQuery");
            Assert.Equal(new[] { true, true, true, true }, new[] { host.Checked("rdoLogOn"), host.Checked("rdoAlertOn"), host.Checked("rdoAlertCall"), host.Checked("rdoTTH") });
        }
    }
}
