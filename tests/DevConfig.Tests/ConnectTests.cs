using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DevConfig.Tests
{
    public class ConnectTests
    {
        [Fact]
        public void ConnectFillsTheGeneralPageAndReconnectsAfterDisconnect()
        {
            using (var device = new DeviceStandIn(1))
            using (var host = new FormHost())
            {
                // These settings are written straight to the device over a port of the test's own
                // before the form opens it, so the values checked below can only come from the
                // form reading them back.
                device.Send("#PWD123456#GPRS=internet#web#secret", "#PWD123456#WHL02=5551234", "#PWD123456#RERN=01000", "#PWD123456#TTH");

                host.Connect();

                Assert.Equal("Disconnect", host.Text("btnConnectCom"));
                Assert.Equal("ALARM", host.Text("txtDevName"));
                Assert.Equal(new[] { "internet", "web", "secret" }, new[] { host.Text("txtGPRSAPN"), host.Text("txtGPRSUserName"), host.Text("txtGPRSPassword") });
                Assert.Equal("5551234", host.Text("txtWHL2"));
                Assert.Equal("", host.Text("txtWHL1"));
                // Only the second whitelist checkbox is expected ticked, matching the single
                // stored number.
                Assert.Equal(new[] { false, true, false, false, false }, host.Ui(() => Enumerable.Range(1, 5).Select(k => host.Get<CheckBox>("chbWHL" + k).Checked).ToArray()));
                Assert.True(host.Ui(() => host.Get<RadioButton>("rdoTTH").Checked));
                Assert.Equal("WF-TP02C", host.Text("lblType"));
                Assert.Equal(new[] { "General", "Sensor", "Log", "Alert", "Relay", "Battery Alarm", "Alarm" }, host.Ui(() => host.Get<TabControl>("tabControl").TabPages.Cast<TabPage>().Select(p => p.Text).ToArray()));
                Assert.True(host.Ui(() => host.Get<TabControl>("tabControl").Enabled));

                host.Click("btnConnectCom");
                Assert.Equal("Connect", host.Text("btnConnectCom"));
                Assert.False(host.Ui(() => host.Get<TabControl>("tabControl").Enabled));

                host.Ui(() => host.Get<TextBox>("txtDevName").Text = "");
                host.Connect();
                Assert.Equal("Disconnect", host.Text("btnConnectCom"));
                Assert.Equal("ALARM", host.Text("txtDevName"));
                Assert.Empty(host.Messages);
            }
        }

        [Fact]
        public void WrongPasswordReadsNoSetting()
        {
            using (var device = new DeviceStandIn(1))
            using (var host = new FormHost())
            {
                device.Send("#PWD123456#GPRS=internet#web#secret");

                host.Connect("000000");

                Assert.Contains("PASSWORD ERROR", host.Text("txtReceiveMessage"));
                Assert.Equal(new[] { "Device communication error,please check!" }, host.TakeMessages());
                Assert.Equal("", host.Text("txtGPRSAPN"));
                Assert.Equal("", host.Text("lblType"));
                // Five tab pages are expected here, not the seven of a successful connect.
                Assert.Equal(5, host.Ui(() => host.Get<TabControl>("tabControl").TabCount));
            }
        }
    }
}
