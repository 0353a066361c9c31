using Xunit;

namespace DevConfig.Tests
{
    public class AlarmInputTests : IClassFixture<Connected>
    {
        readonly FormHost host;

        public AlarmInputTests(Connected connected)
        {
            host = connected.Host;
        }

        static readonly string[] Boxes = { "txtAlarm1OnText", "txtAlarm1OffText", "txtAlarm2OnText", "txtAlarm2OffText", "txtAlarm3OnText", "txtAlarm3OffText" };

        [Fact]
        public void InputTextsOfThreeInputsAreSetAndReadBackInOneGet()
        {
            host.SelectTab("tabAlarm");
            host.Type("txtAlarm1OnText", "door open", "txtAlarm1OffText", "door shut", "txtAlarm2OnText", "smoke", "txtAlarm2OffText", "no smoke", "txtAlarm3OnText", "water", "txtAlarm3OffText", "dry");
            host.Click("btnAlarmTextSet");
            // Only one message box is expected for the whole set, and it shows the reply to the
            // last text.
            Assert.Equal(new[] { "ALERT-INPUT3-TEXT OFF IS dry" }, host.TakeMessages());

            foreach (string box in Boxes)
                host.Type(box, "");
            host.Click("btnAlarmTextGet");

            Assert.Equal(new[] { "door open", "door shut", "smoke", "no smoke", "water", "dry" }, System.Array.ConvertAll(Boxes, host.Text));
            Assert.True(host.Ui(() => host.Get<System.Windows.Forms.TextBox>("txtAlarm3OnText").Visible));
        }

        [Fact]
        public void ModeM2IsSetAndReadBack()
        {
            host.SelectTab("tabAlarm");
            host.Click("rdoM2");
            Assert.Equal(new[] { "M2" }, host.TakeMessages());
            host.Ui(() => host.Get<System.Windows.Forms.RadioButton>("rdoM1").Checked = true);

            host.SelectTab("General");
            host.SelectTab("tabAlarm");

            Assert.True(host.Checked("rdoM2"));
            Assert.False(host.Checked("rdoM1"));
        }
    }
}
