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
        public void GateDelayInMinutesIsSetAndReadBackAsMinutes()
        {
            host.SelectTab("tabPage4");
            host.Type("txtGateDelayTime", "2");
            host.Ui(() => host.Get<System.Windows.Forms.ComboBox>("cmbGateDelayUnit").SelectedIndex = 2);
            host.Click("btnSetGateDelay");

            host.Type("txtGateDelayTime", "");
            host.Ui(() => host.Get<System.Windows.Forms.ComboBox>("cmbGateDelayUnit").SelectedIndex = 1);
            host.Click("btnGetGateDelay");

            Assert.Equal("2", host.Text("txtGateDelayTime"));
            Assert.Equal(2, host.Ui(() => host.Get<System.Windows.Forms.ComboBox>("cmbGateDelayUnit").SelectedIndex));
            Assert.Empty(host.TakeMessages());
        }
    }
}
