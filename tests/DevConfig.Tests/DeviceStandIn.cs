using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;
using Xunit;

namespace DevConfig.Tests
{
    /// <summary>Puts the device stand-in (stubs/AlarmDevice) behind a pty at /dev/ttyUSB9 with socat.</summary>
    public sealed class DeviceStandIn : IDisposable
    {
        public const string Port = "/dev/ttyUSB9";
        readonly Process socat;

        public DeviceStandIn(int model = 1)
        {
            // Removes a link left from an earlier run, so the wait below sees only the new one.
            File.Delete(Port);
            string device = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AlarmDevice.exe");
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Port + " \"EXEC:mono " + device + " " + model + "\"") { UseShellExecute = false });
            // Waits up to about ten seconds, 100 tries of 100 ms each, for socat to create the
            // link.
            for (int i = 0; i < 100 && !File.Exists(Port); i++)
                Thread.Sleep(100);
            Assert.True(File.Exists(Port), "socat made no " + Port);
        }

        /// <summary>Sends commands to the device on a port of the test's own and returns its replies.</summary>
        public string[] Send(params string[] commands)
        {
            using (var port = new SerialPort(Port) { NewLine = "\n", ReadTimeout = 5000 })
            {
                port.Open();
                var replies = new string[commands.Length];
                for (int i = 0; i < commands.Length; i++)
                {
                    port.Write(commands[i] + "\r\n");
                    replies[i] = port.ReadLine();
                }
                return replies;
            }
        }

        public void Dispose()
        {
            socat.Kill();
            socat.WaitForExit();
            File.Delete(Port);
        }
    }
}
