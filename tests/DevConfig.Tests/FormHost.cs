using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevConfigProj;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DevConfig.Tests
{
    /// <summary>Runs the program's own Form1 on a UI thread of its own, answers its message boxes and records their texts.</summary>
    public sealed class FormHost : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public Form1 Form;
        /// <summary>The file name a save dialog is answered with.</summary>
        public string SaveAs;
        readonly Thread ui;

        static FormHost()
        {
            // The same pump the launcher starts before Main, started once for all hosts in the
            // process.
            MonoLauncher.DataReceivedPump.Start();
        }

        public FormHost()
        {
            var ready = new ManualResetEvent(false);
            ui = new Thread(() =>
            {
                Form = new Form1();
                // A UI-thread timer closes modal boxes every 100 ms, so a handler that shows one
                // does not block the test.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += delegate { CloseMessageBoxes(); };
                timer.Start();
                // The constructor returns only once the form is shown, or fails after 30 s.
                Form.Shown += delegate { ready.Set(); };
                Application.Run(Form);
            });
            // Windows Forms and its dialogs need a single-threaded apartment.
            ui.SetApartmentState(ApartmentState.STA);
            // Background, so a form that never closes cannot keep the test process alive.
            ui.IsBackground = true;
            ui.Start();
            Assert.True(ready.WaitOne(30000), "the form did not open");
        }

        void CloseMessageBoxes()
        {
            // Every open form but Form1 is taken for a message box or dialog; the list is copied
            // because closing changes OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList())
            {
                var owner = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                // A file dialog is answered only when SaveAs is set; otherwise it is closed like a
                // message box.
                if (owner != null && owner.GetValue(f) is FileDialog && SaveAs != null)
                {
                    var dialog = (FileDialog)owner.GetValue(f);
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = SaveAs;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
                    // An answered save dialog is not recorded as a message.
                    continue;
                }
                var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                // Falls back to the window title when the form has no msgbox_text field; locked
                // because TakeMessages runs on the test thread.
                lock (Messages) Messages.Add(text == null ? f.Text : (string)text.GetValue(f));
                if (f.InvokeRequired)
                    f.BeginInvoke(new Action(f.Close));
                else
                    f.Close();
            }
        }

        public T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Form);
        }

        /// <summary>
        /// Runs on the UI thread and blocks until it returns.
        /// </summary>
        public T Ui<T>(Func<T> f) { return (T)Form.Invoke(f); }

        public void Ui(Action a) { Form.Invoke(a); }

        public string Text(string control) { return Ui(() => Get<Control>(control).Text); }

        /// <summary>
        /// dynamic, because CheckBox and RadioButton share no base type with Checked.
        /// </summary>
        public bool Checked(string control) { return Ui(() => ((dynamic)Get<Control>(control)).Checked); }

        /// <summary>Fills the given boxes, as pairs of control name and text.</summary>
        public void Type(params string[] pairs)
        {
            Ui(() =>
            {
                // An odd count of arguments throws on the last name.
                for (int i = 0; i < pairs.Length; i += 2)
                    Get<Control>(pairs[i]).Text = pairs[i + 1];
            });
        }

        /// <summary>Returns the message boxes shown since the last call.</summary>
        public string[] TakeMessages()
        {
            lock (Messages)
            {
                string[] taken = Messages.ToArray();
                Messages.Clear();
                return taken;
            }
        }

        /// <summary>Clicks a button or radio button, then waits for the command chain it starts.</summary>
        public void Click(string button)
        {
            Control c = Get<Control>(button);
            Ui(() => c.GetType().GetMethod("PerformClick").Invoke(c, null));
            // Waits only while connected, because WaitIdle needs _IsConnectedDev and would time
            // out after a disconnect.
            if (Get<bool>("_IsConnectedDev"))
                WaitIdle();
        }

        public void SelectTab(string page)
        {
            Ui(() => Get<TabControl>("tabControl").SelectedTab = Get<TabPage>(page));
            WaitIdle();
        }

        /// <summary>Selects the stand-in's port, types the password and clicks Connect; waits for the connect chain.</summary>
        public void Connect(string password = "123456")
        {
            Ui(() =>
            {
                Get<ComboBox>("cmbPorts").SelectedItem = DeviceStandIn.Port;
                Get<TextBox>("txtPassword").Text = password;
            });
            Click("btnConnectCom");
            WaitIdle();
        }

        /// <summary>Waits until the form is connected, its command chain has ended and no message box is open,
        /// three times in a row: a handler goes on with its chain once its message box is closed.</summary>
        public void WaitIdle()
        {
            var deadline = DateTime.Now.AddSeconds(30);
            // Needs three idle checks in a row, 100 ms apart; any busy check starts the count
            // again, and all of it must end within 30 s.
            for (int idle = 0; idle < 3; Thread.Sleep(100))
            {
                Assert.True(DateTime.Now < deadline, "the form's command chain did not end");
                // A count of 1 means only Form1 is open.
                idle = Ui(() => Get<bool>("_IsConnectedDev") && Form._CurrCmdType == CmdType.None && Application.OpenForms.Count == 1) ? idle + 1 : 0;
            }
        }

        public void Dispose()
        {
            Ui(() => Form.Close());
            // Gives the UI thread at most 10 s to end.
            ui.Join(10000);
        }
    }
}
