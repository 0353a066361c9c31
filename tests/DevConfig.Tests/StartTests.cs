/*
 * Opens a fresh FormHost with no fixture, so no device is attached. It checks the five tab
 * captions, the sorted port list and that the connect button is enabled only when a serial port
 * exists.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DevConfig.Tests
{
    public class StartTests
    {
        [Fact]
        public void FormOpensWithFivePagesAndConnectWithoutPortOpensNothing()
        {
            using (var host = new FormHost())
            {
                string[] names = SerialPort.GetPortNames();
                Array.Sort(names);
                Assert.Equal(new[] { "General", "Sensor", "Log", "Alert", "Relay" }, host.Ui(() => host.Get<TabControl>("tabControl").TabPages.Cast<TabPage>().Select(p => p.Text).ToArray()));
                Assert.Equal(names, host.Ui(() => host.Get<ComboBox>("cmbPorts").Items.Cast<string>().ToArray()));
                Assert.Equal(names.Length > 0, host.Ui(() => host.Get<Button>("btnConnectCom").Enabled));

                // The button is forced on so the click happens even on a machine with no ports;
                // the open fails, the port stays closed, the caption stays Connect and the tabs
                // stay disabled.
                host.Ui(() => host.Get<Button>("btnConnectCom").Enabled = true);
                host.Click("btnConnectCom");

                Assert.Equal(new[] { "Serial port open failed!" }, host.Messages);
                Assert.False(host.Get<SerialPort>("serialPort").IsOpen);
                Assert.Equal("Connect", host.Text("btnConnectCom"));
                Assert.False(host.Ui(() => host.Get<TabControl>("tabControl").Enabled));
            }
        }
    }
}
