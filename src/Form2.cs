/*
 * Lets the user pick a serial port and speed, open or close it, watch incoming text and send typed
 * lines. The constructor fills the speed list and the Load handler fills the port list, so both
 * boxes hold text before the first click. The open handler reads both boxes only at click time.
 * Incoming data is read on the port's event thread, and its append is queued onto the UI thread.
 * Closing the window closes the port.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;

namespace avrdudess
{
    /// <summary>
    /// The serial monitor. It opens one port at a chosen baud, shows what arrives and sends lines.
    /// </summary>
    public class Form2 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.ComboBox cmb_PortList;
        private System.Windows.Forms.ComboBox cmb_BaudList;
        private System.Windows.Forms.Button but_PortOpen;
        private System.Windows.Forms.TextBox txt_Receive;
        private System.Windows.Forms.TextBox txt_Send;
        private System.Windows.Forms.Button but_Send;

        public Form2()
        {
            InitializeComponent();

            // The same bare numbers as Form1's cmb_SetBaudlist.
            cmb_BaudList.Items.Add("115200");
            cmb_BaudList.Items.Add("57600");
            cmb_BaudList.Items.Add("38400");
            cmb_BaudList.Items.Add("19200");
            cmb_BaudList.Items.Add("14400");
            cmb_BaudList.Items.Add("9600");
            cmb_BaudList.Items.Add("4800");
            cmb_BaudList.Items.Add("2400");
            // Selecting 115200 gives the open handler a number to convert even if the user never
            // picks a speed.
            cmb_BaudList.SelectedIndex = 0;
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            cmb_PortList.Items.AddRange(SerialPort.GetPortNames());
            // With no ports, the selection stays empty. The open handler then sets an empty port
            // name, which throws inside its try and shows the message.
            if (cmb_PortList.Items.Count > 0)
                cmb_PortList.SelectedIndex = 0;
        }

        /// <summary>
        /// A port that cannot be opened writes the error's message into the box and stays closed.
        /// </summary>
        private void but_PortOpen_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                serialPort1.Close();
                but_PortOpen.Text = "Open";
                return;
            }

            try
            {
                serialPort1.PortName = cmb_PortList.Text;
                // Text typed into the box that is not a number throws FormatException here and
                // lands in the catch, leaving the port closed.
                serialPort1.BaudRate = Convert.ToInt32(cmb_BaudList.Text);
                serialPort1.Open();
                // The label changes only after Open succeeds, so a failed open keeps it at Open.
                but_PortOpen.Text = "Close";
            }
            catch (Exception ex)
            {
                txt_Receive.AppendText(ex.Message + Environment.NewLine);
            }
        }

        /// <summary>
        /// DataReceived runs on a thread-pool thread, so the text is appended on the UI thread.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string data = serialPort1.ReadExisting();
            BeginInvoke((MethodInvoker)(delegate () { txt_Receive.AppendText(data); }));
        }

        private void but_Send_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
                serialPort1.WriteLine(txt_Send.Text);
        }

        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            serialPort1.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // serialPort1 was created with components as its container, so disposing components
            // also disposes the port.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.cmb_PortList = new System.Windows.Forms.ComboBox();
            this.cmb_BaudList = new System.Windows.Forms.ComboBox();
            this.but_PortOpen = new System.Windows.Forms.Button();
            this.txt_Receive = new System.Windows.Forms.TextBox();
            this.txt_Send = new System.Windows.Forms.TextBox();
            this.but_Send = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // cmb_PortList
            // 
            this.cmb_PortList.BackColor = System.Drawing.Color.FromArgb(205, 113, 219);
            this.cmb_PortList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmb_PortList.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmb_PortList.ForeColor = System.Drawing.Color.White;
            this.cmb_PortList.FormattingEnabled = true;
            this.cmb_PortList.Location = new System.Drawing.Point(12, 12);
            this.cmb_PortList.Name = "cmb_PortList";
            this.cmb_PortList.Size = new System.Drawing.Size(150, 21);
            this.cmb_PortList.TabIndex = 0;
            // 
            // cmb_BaudList
            // 
            this.cmb_BaudList.BackColor = System.Drawing.Color.FromArgb(57, 152, 214);
            this.cmb_BaudList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmb_BaudList.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmb_BaudList.ForeColor = System.Drawing.Color.White;
            this.cmb_BaudList.FormattingEnabled = true;
            this.cmb_BaudList.Location = new System.Drawing.Point(168, 12);
            this.cmb_BaudList.Name = "cmb_BaudList";
            this.cmb_BaudList.Size = new System.Drawing.Size(90, 21);
            this.cmb_BaudList.TabIndex = 1;
            // 
            // but_PortOpen
            // 
            this.but_PortOpen.BackColor = System.Drawing.Color.FromArgb(57, 152, 214);
            this.but_PortOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_PortOpen.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold);
            this.but_PortOpen.ForeColor = System.Drawing.Color.White;
            this.but_PortOpen.Location = new System.Drawing.Point(264, 12);
            this.but_PortOpen.Name = "but_PortOpen";
            this.but_PortOpen.Size = new System.Drawing.Size(56, 21);
            this.but_PortOpen.TabIndex = 2;
            this.but_PortOpen.Text = "Open";
            this.but_PortOpen.UseVisualStyleBackColor = false;
            this.but_PortOpen.Click += new System.EventHandler(this.but_PortOpen_Click);
            // 
            // txt_Receive
            // 
            this.txt_Receive.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_Receive.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.txt_Receive.ForeColor = System.Drawing.Color.White;
            this.txt_Receive.Location = new System.Drawing.Point(12, 39);
            this.txt_Receive.Multiline = true;
            this.txt_Receive.Name = "txt_Receive";
            this.txt_Receive.ReadOnly = true;
            this.txt_Receive.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_Receive.Size = new System.Drawing.Size(308, 200);
            this.txt_Receive.TabIndex = 3;
            // 
            // txt_Send
            // 
            this.txt_Send.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.txt_Send.Location = new System.Drawing.Point(12, 246);
            this.txt_Send.Name = "txt_Send";
            this.txt_Send.Size = new System.Drawing.Size(246, 20);
            this.txt_Send.TabIndex = 4;
            // 
            // but_Send
            // 
            this.but_Send.BackColor = System.Drawing.Color.FromArgb(57, 152, 214);
            this.but_Send.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_Send.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold);
            this.but_Send.ForeColor = System.Drawing.Color.White;
            this.but_Send.Location = new System.Drawing.Point(264, 246);
            this.but_Send.Name = "but_Send";
            this.but_Send.Size = new System.Drawing.Size(56, 21);
            this.but_Send.TabIndex = 5;
            this.but_Send.Text = "Send";
            this.but_Send.UseVisualStyleBackColor = false;
            this.but_Send.Click += new System.EventHandler(this.but_Send_Click);
            // 
            // Form2
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(332, 278);
            this.Controls.Add(this.cmb_PortList);
            this.Controls.Add(this.cmb_BaudList);
            this.Controls.Add(this.but_PortOpen);
            this.Controls.Add(this.txt_Receive);
            this.Controls.Add(this.txt_Send);
            this.Controls.Add(this.but_Send);
            this.Name = "Form2";
            this.Text = "Serial Monitor";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
