/*
 * Saves the send log to a random temp file through the host's SaveAs path. It checks that the file
 * matches the send box and starts with the connect and status commands sent with password 123456,
 * then clears both logs.
 */
using System.IO;
using Xunit;

namespace DevConfig.Tests
{
    public class MessageLogTests : IClassFixture<Connected>
    {
        readonly FormHost host;

        public MessageLogTests(Connected connected)
        {
            host = connected.Host;
        }

        [Fact]
        public void SaveWritesTheSentCommandsAndClearEmptiesTheLogs()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
            host.SaveAs = file;
            host.Click("btnSendMessSave");
            Assert.Equal(host.Text("txtSendMesage"), File.ReadAllText(file));
            Assert.StartsWith("CONNECT\r\n#PWD123456#STATUS\r\n", File.ReadAllText(file));
            File.Delete(file);

            host.Click("btnSendMessClear");
            host.Click("btnRecvMessClear");
            Assert.Equal(new[] { "", "" }, new[] { host.Text("txtSendMesage"), host.Text("txtReceiveMessage") });
        }
    }
}
