/*
 * Sets temperature and humidity limits on the Sensor tab of the shared connected form and checks
 * the reply text. It then clears the boxes, flips the alarm-mode radio and reopens the tab, so the
 * limits, the alarm mode and the live reading are filled back in. Limits that are not numbers are
 * refused before any command is logged.
 */
using System.Windows.Forms;
using Xunit;

namespace DevConfig.Tests
{
    public class SensorTests : IClassFixture<Connected>
    {
        readonly FormHost host;

        public SensorTests(Connected connected)
        {
            host = connected.Host;
        }

        [Fact]
        public void TemperatureUnitLimitsModeAndNameAreSetAndShown()
        {
            host.SelectTab("tabPage1");
            host.Type("txtSensorTName", "Room", "txtSensorMinT", "-10", "txtSensorMaxT", "40");
            host.Ui(() => { host.Get<RadioButton>("rdoSensorUnitF").Checked = true; host.Get<RadioButton>("rdoTOutAlarm").Checked = true; });
            host.Click("btnSersorTSet");
            // The reply is SENSOR-T1 with min, max, the OUT mode from rdoTOutAlarm and the name;
            // rdoSensorUnitF does not show in the reply text.
            Assert.Equal(new[] { "SENSOR-T1:-10,40,OUT,Room" }, host.TakeMessages());

            host.Type("txtSensorMinT", "", "txtSensorMaxT", "");
            host.Ui(() => host.Get<RadioButton>("rdoTBothAlarm").Checked = true);
            host.SelectTab("General");
            host.SelectTab("tabPage1");
            // The reading label ends in F, matching the unit chosen above.
            Assert.Equal(new[] { "-10", "40", "25.5F" }, new[] { host.Text("txtSensorMinT"), host.Text("txtSensorMaxT"), host.Text("lblTemp") });
            Assert.True(host.Checked("rdoTOutAlarm"));
        }

        [Fact]
        public void HumidityLimitsModeAndNameAreSetAndShown()
        {
            host.SelectTab("tabPage1");
            host.Type("txtSensorHName", "Air", "txtSensorMinH", "30", "txtSensorMaxH", "80");
            host.Ui(() => host.Get<RadioButton>("rdoHInAlarm").Checked = true);
            host.Click("btnSersorHSet");
            // Humidity is reported as SENSOR-T3, with IN from rdoHInAlarm.
            Assert.Equal(new[] { "SENSOR-T3:30,80,IN,Air" }, host.TakeMessages());

            host.Type("txtSensorMinH", "", "txtSensorMaxH", "");
            host.Ui(() => host.Get<RadioButton>("rdoHBothAlarm").Checked = true);
            host.SelectTab("General");
            host.SelectTab("tabPage1");
            Assert.Equal(new[] { "30", "80", "60%" }, new[] { host.Text("txtSensorMinH"), host.Text("txtSensorMaxH"), host.Text("lblHumidity") });
            Assert.True(host.Checked("rdoHInAlarm"));
        }

        [Fact]
        public void LimitThatIsNotANumberIsRefused()
        {
            // Both refusals must leave the send log unchanged.
            string sent = host.Text("txtSendMesage");
            host.Type("txtSensorMinT", "cold", "txtSensorMaxT", "40");
            host.Click("btnSersorTSet");
            host.Type("txtSensorMinH", "30", "txtSensorMaxH", "high");
            host.Click("btnSersorHSet");
            Assert.Equal(new[] { "Invalid data format!", "Invalid data format!" }, host.TakeMessages());
            Assert.Equal(sent, host.Text("txtSendMesage"));
        }
    }
}
