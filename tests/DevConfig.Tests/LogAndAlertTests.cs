/*
 * Exercises the Log and Alert tabs of a connected form shared through the Connected fixture. It
 * covers the range checks on the numeric inputs, the reply each Set button raises, and the query
 * buttons that refill boxes cleared beforehand. The alert test first turns alerts on from the
 * General tab, so its first expected message is the NOTIFY reply from that button.
 */
using System.Windows.Forms;
using Xunit;

namespace DevConfig.Tests
{
    public class LogAndAlertTests : IClassFixture<Connected>
    {
        readonly FormHost host;

        public LogAndAlertTests(Connected connected)
        {
            host = connected.Host;
        }

        [Fact]
        public void LogIntervalSendAndEmailAreSetReadBackAndTested()
        {
            host.SelectTab("tabPage2");
            // At least one of 10 for the repeat and 100 for the send count is out of range, so
            // nothing is set; 60 and 20 below are accepted.
            host.Type("txtLogRepeat", "10", "txtLogSend", "100");
            host.Click("btnRSSet");
            Assert.Equal(new[] { "Data out of range,please input again!" }, host.TakeMessages());

            host.Type("txtLogRepeat", "60", "txtLogSend", "20");
            host.Click("btnRSSet");
            host.Type("txtLogRecvEmail", "log@example.org");
            host.Click("btnLogEmailSet");
            Assert.Equal(new[] { "LOGINTERVAL IS 60,LOGSEND IS 20", "LOGEMAIL IS log@example.org" }, host.TakeMessages());

            host.Type("txtLogRepeat", "", "txtLogSend", "", "txtLogRecvEmail", "");
            host.Click("btnLogChecking");
            Assert.Equal(new[] { "60", "20", "log@example.org" }, new[] { host.Text("txtLogRepeat"), host.Text("txtLogSend"), host.Text("txtLogRecvEmail") });

            // The log test reply repeats all three stored values in one line.
            host.Click("btnTestLog");
            Assert.Equal(new[] { "LOG-SETTING LOGINTERVAL 60,LOGSEND 20,LOGEMAIL log@example.org" }, host.TakeMessages());
            Assert.True(host.Ui(() => host.Get<TabControl>("tabControl").Enabled));
        }

        [Fact]
        public void AlertReceiversIntervalRepeatAndTextAreSet()
        {
            host.SelectTab("tabPage3");
            // On this fixture the alert email box starts empty and the email radio unticked.
            Assert.Equal("", host.Text("txtAlertEmail"));
            Assert.False(host.Checked("rdoAlertEmail"));
            host.SelectTab("General");
            // Alerts are turned on with SMS, so the Set reply reads LOG:OFF,ALERT:SMS.
            host.Ui(() => { host.Get<RadioButton>("rdoAlertOn").Checked = true; host.Get<RadioButton>("rdoAlertSMS").Checked = true; });
            host.Click("btnLogAndAlertSet");
            host.SelectTab("tabPage3");
            host.Type("txtAlertSMS", "13800000001", "txtAlertPhone", "13800000002", "txtAlertEmail", "alert@example.org");
            // One click sends all three receivers; only the email one is shown as a message, and
            // the SMS and call confirmations appear in the receive log checked below.
            host.Click("btnAlertRecvType");
            Assert.Equal(new[] { "NOTIFY LOG:OFF,ALERT:SMS", "ALERT-EMAIL:alert@example.org" }, host.TakeMessages());
            string received = host.Text("txtReceiveMessage");
            Assert.Contains("ALERT-SMS:13800000001\r\nALERT-CALL:13800000002\r\nALERT-EMAIL:alert@example.org\r\n", received);

            // A repeat of 100 with interval 60 is refused; raising the repeat to 600 is accepted.
            host.Type("txtAlertRepeat", "100", "txtAlertInterval", "60");
            host.Click("btnAlertSendSet");
            Assert.Equal(new[] { "Interval or Repeat out of range!" }, host.TakeMessages());
            host.Type("txtAlertRepeat", "600");
            host.Click("btnAlertSendSet");
            Assert.Equal(new[] { "ALERT-TIME REPEAT=600,INTERVAL=60" }, host.TakeMessages());

            host.Type("txtAlertSMS", "", "txtAlertRepeat", "", "txtAlertInterval", "");
            host.Click("btnAlertChecking");
            Assert.Equal(new[] { "13800000001", "600", "60" }, new[] { host.Text("txtAlertSMS"), host.Text("txtAlertRepeat"), host.Text("txtAlertInterval") });

            // The alert type is chosen by item text, and the reply names that type before the
            // text.
            host.Ui(() => host.Get<ComboBox>("cmbAlertType").SelectedItem = "T-HIGH");
            host.Type("txtAlertText", "Too hot");
            host.Click("btnAlertSet");
            Assert.Equal(new[] { "ALERT-TEXT T-HIGH:Too hot" }, host.TakeMessages());
        }
    }
}
