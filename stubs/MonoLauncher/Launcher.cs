// Stand-in launcher for Mono: starts the DataReceived pump, then runs DevConfig's own entry point
// (Program.Main) unchanged. On Windows the program runs alone.
using System;

namespace MonoLauncher
{
    static class Launcher
    {
        [STAThread]
        static void Main()
        {
            DataReceivedPump.Start();
            typeof(DevConfigProj.Form1).Assembly.EntryPoint.Invoke(null, null);
        }
    }
}
