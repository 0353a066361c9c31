/*
 * Works the Relay tab of a form connected through the ConnectedWithFourRelays fixture, where the
 * fourth relay panel is shown. Each test sets a value, changes the UI locally, then reads the
 * value back, either with a query button or by leaving and reopening the tab.
 */
using Xunit;

namespace DevConfig.Tests
{
    public class RelayTests : IClassFixture<ConnectedWithFourRelays>
    {
        readonly FormHost host;

        public RelayTests(ConnectedWithFourRelays connected)
        {
            host = connected.Host;
        }

        [Fact]
        public void RelayModeIsSetAndReadBack()
        {
            host.SelectTab("tabPage4");
            host.Ui(() => host.Get<System.Windows.Forms.RadioButton>("rdoRelayMode1").Checked = true);
            host.Click("btnRelayModeSet");
            Assert.Equal(new[] { "RELAY MODE1" }, host.TakeMessages());

            host.Ui(() => host.Get<System.Windows.Forms.RadioButton>("rdoRelayMode0").Checked = true);
            host.Click("btnRelayGetMode");
            // The query restores mode 1 over the locally ticked mode 0.
            Assert.True(host.Checked("rdoRelayMode1"));
        }

        [Fact]
        public void RelayTwoIsSwitchedOnAndShownByTheRelayPage()
        {
            host.SelectTab("tabPage4");
            Assert.True(host.Ui(() => host.Get<System.Windows.Forms.Panel>("panRelay4").Visible));
            host.Click("rdoRelay2ON");
            Assert.Equal(new[] { "OUT2:ON" }, host.TakeMessages());

            // Ticking OFF locally sends nothing; reopening the tab shows relay 2 still on, so the
            // page refills the relay radios when opened.
            host.Ui(() => host.Get<System.Windows.Forms.RadioButton>("rdoRelay2OFF").Checked = true);
            host.SelectTab("General");
            host.SelectTab("tabPage4");
            Assert.Equal(new[] { false, true, false, false }, new[] { host.Checked("rdoRelay1ON"), host.Checked("rdoRelay2ON"), host.Checked("rdoRelay3ON"), host.Checked("rdoRelay4ON") });
        }

        [Fact]
        public void GateDelayInMinutesIsSetAndReadBackAsMinutes()
        {
            host.SelectTab("tabPage4");
            host.Type("txtGateDelayTime", "2");
            // The delay is set as 2 with unit index 2; the query below must restore both the
            // number and the index even after index 1 is picked locally.
            host.Ui(() => host.Get<System.Windows.Forms.ComboBox>("cmbGateDelayUnit").SelectedIndex = 2);
            host.Click("btnSetGateDelay");

            host.Type("txtGateDelayTime", "");
            host.Ui(() => host.Get<System.Windows.Forms.ComboBox>("cmbGateDelayUnit").SelectedIndex = 1);
            host.Click("btnGetGateDelay");

            Assert.Equal("2", host.Text("txtGateDelayTime"));
            Assert.Equal(2, host.Ui(() => host.Get<System.Windows.Forms.ComboBox>("cmbGateDelayUnit").SelectedIndex));
            // Neither set nor get raises a message.
            Assert.Empty(host.TakeMessages());
        }
    }
}
