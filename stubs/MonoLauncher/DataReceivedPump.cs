// Stand-in for the part of .NET Framework's SerialPort that Mono lacks: Mono never raises
// SerialPort.DataReceived. This pump polls the SerialPort of each open form and, when bytes are
// waiting, raises the event through SerialPort's own OnDataReceived, as .NET Framework does.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace MonoLauncher
{
    public static class DataReceivedPump
    {
        const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static void Start()
        {
            new Thread(Run) { IsBackground = true }.Start();
        }

        static void Run()
        {
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", Members, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            ConstructorInfo args = typeof(SerialDataReceivedEventArgs).GetConstructor(Members, null, new[] { typeof(SerialData) }, null);
            while (true)
            {
                foreach (SerialPort port in OpenFormsPorts())
                {
                    try
                    {
                        if (port.IsOpen && port.BytesToRead > 0)
                            raise.Invoke(port, new[] { args.Invoke(new object[] { SerialData.Chars }) });
                    }
                    catch (Exception)
                    {
                        // the port closed or the form went away while the handler ran; poll again
                    }
                }
                Thread.Sleep(20);
            }
        }

        static List<SerialPort> OpenFormsPorts()
        {
            var ports = new List<SerialPort>();
            try
            {
                foreach (Form form in Application.OpenForms)
                    foreach (FieldInfo field in form.GetType().GetFields(Members))
                        if (field.FieldType == typeof(SerialPort) && field.GetValue(form) != null)
                            ports.Add((SerialPort)field.GetValue(form));
            }
            catch (InvalidOperationException)
            {
                // a form opened or closed meanwhile
            }
            return ports;
        }
    }
}
