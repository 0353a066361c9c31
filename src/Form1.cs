/*
 * Serial-port connection form: the constructor fills the port list and detaches two tabs, and one
 * button toggles between opening the chosen port and closing it. Opening hooks the receive
 * handler, starts a background reconnect thread and locks the port and password inputs; closing
 * undoes those steps, stops the thread and empties the receive buffer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;
using System.Timers;
using System.IO.Ports;

namespace DevConfigProj
{
    public partial class Form1 : Form
    {
        private string _Password = string.Empty;
        private int delay = 500;
        private bool bConnectQuery = true;
        private int nInterval = 50;
        public Form1()
        {            
            InitializeComponent();
            // The connect button stays disabled unless at least one port exists, and names are
            // sorted before listing.
            string[] names = SerialPort.GetPortNames();
            if (names.Length > 0)
            {
                this.btnConnectCom.Enabled = true;
                Array.Sort(names);                
                this.cmbPorts.Items.AddRange(names);  
            }


            // Index 5 is read twice: detaching the first page shifts the next one into index 5, so
            // this removes the sixth and seventh pages and keeps them in fields.
            _tabPage5 = this.tabControl.TabPages[5];
            _tabPage5.Parent = null;
            _tabPage6 = this.tabControl.TabPages[5];
            _tabPage6.Parent = null;
        }
        private void btnConnectCom_Click(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                try
                {
                    // With nothing selected, SelectedItem is null and the exception is reported by
                    // the catch below as an open failure.
                    this.serialPort.PortName = this.cmbPorts.SelectedItem.ToString();
                    // Removing before adding keeps exactly one subscription across repeated
                    // connect cycles.
                    serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
                    serialPort.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
                    this.serialPort.Open();                  
                    // Reached only after Open succeeds, so a failed open starts no thread.
                    this.tdReConnect = new Thread(ReConnectDev);
                    this.tdReConnect.Start();
                    this.progressBar.Style = ProgressBarStyle.Marquee;
                    this.btnConnectCom.Text = "Connecting";
                    this.cmbPorts.Enabled = false;
                    this._Password = txtPassword.Text;
                    this.txtPassword.Enabled = false;
                    bConnectQuery = true;

                }
                catch (Exception)
                {
                    MessageBox.Show("Serial port open failed!");
                }
            }
            else
            {                
                this.serialPort.Close();
                this.btnConnectCom.Text = "Connect";
                this.txtPassword.Enabled = true;
                this.tabControl.Enabled = false;
                this.cmbPorts.Enabled = true;
                this.progressBar.Style = ProgressBarStyle.Blocks;
                this._IsConnectedDev = false;
                // tdReConnect is assigned only by a successful connect, which this branch relies
                // on.
                if (this.tdReConnect.IsAlive)
                {
                    this.tdReConnect.Abort();
                }
                RecvBuf.Clear();

             
            }         

        }

    }

}
