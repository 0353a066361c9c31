using System.Windows.Forms;
using Xunit;

namespace DevConfig.Tests
{
    public class BatteryAlarmTests : IClassFixture<Connected>
    {
        readonly FormHost host;

        public BatteryAlarmTests(Connected connected)
        {
            host = connected.Host;
        }

        [Fact]
        public void AlarmOnWithRepeatAndOffAreSetAndReadBack()
        {
            host.SelectTab("tabBatteryAlarm");
            host.Click("rdoPowerOn");
            host.Ui(() => host.Get<RadioButton>("rdoPowerRepeat").Checked = true);
            host.Type("txtPowerRepeat", "3");
            host.Click("btnSetPower");
            Assert.Equal(new[] { "POWERALARM ON REPEAT:3" }, host.TakeMessages());

            // The radio button and the box are changed locally, without a click, so rdoPowerRepeat
            // and "3" can only return by being read from the device when the tab is selected
            // again.
            host.Ui(() => host.Get<RadioButton>("rdoOTP").Checked = true);
            host.Type("txtPowerRepeat", "");
            host.SelectTab("General");
            host.SelectTab("tabBatteryAlarm");
            Assert.True(host.Checked("rdoPowerRepeat"));
            Assert.Equal("3", host.Text("txtPowerRepeat"));

            // A refused count must leave txtSendMesage unchanged, meaning the bad value is
            // rejected before any command is written.
            string sent = host.Text("txtSendMesage");
            host.Type("txtPowerRepeat", "three");
            host.Click("btnSetPower");
            Assert.Equal(new[] { "Invalidate Data Format!" }, host.TakeMessages());
            Assert.Equal(sent, host.Text("txtSendMesage"));

            host.Click("rdoPowerOff");
            // Choosing off is expected to disable the group holding the alarm types.
            Assert.False(host.Ui(() => host.Get<GroupBox>("grpType").Enabled));
            host.Click("btnSetPower");
            Assert.Contains("POWERALARM OFF", host.TakeMessages());
        }

        [Fact]
        public void PowerLostAndBackTextsAreSetAndReadBack()
        {
            host.SelectTab("tabBatteryAlarm");
            host.Type("txtPowerAlarmText", "Mains lost", "txtPowerBackAlarmText", "Mains back");
            host.Click("btnSetPowerText");
            Assert.Equal(new[] { "ALARM TEXT:Mains lost,Mains back" }, host.TakeMessages());

            host.Type("txtPowerAlarmText", "", "txtPowerBackAlarmText", "");
            host.SelectTab("General");
            host.SelectTab("tabBatteryAlarm");
            Assert.Equal(new[] { "Mains lost", "Mains back" }, new[] { host.Text("txtPowerAlarmText"), host.Text("txtPowerBackAlarmText") });
        }
    }
}
