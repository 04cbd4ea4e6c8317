/*
 * Drives a borderless WinForms tool that either installs USB-serial drivers or flashes Intel HEX
 * firmware to an AVR board by building an avrdude command line from the user's selections. A
 * trackbar, animated by a timer, swaps two panels that sit in the same place: a driver panel whose
 * buttons launch installers from the application folder, and an upload panel whose board, chip,
 * baud, port and firmware choices feed MakeCommand. Port discovery queries WMI for device names
 * and pairs them with SerialPort.GetPortNames, storing "port<TAB>description" entries that
 * MakeCommand later cuts back at the tab. Board selection sets the chip and baud defaults and,
 * through MakePath, picks the example folder whose .hex files fill the firmware list and whose
 * _description.txt files fill the description box. The Avrdude wrapper is created in Form1_Load,
 * so uploads and stops depend on the form having loaded.
 */
using System;
using System.IO.Ports;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Management;
using System.Diagnostics;
using System.Net.Sockets;
using System.Drawing.Text;

namespace avrdudess
{
    /// <summary>
    /// Main window; all upload, port-search and driver-setup logic runs on its UI thread in the
    /// event handlers below.
    /// </summary>
    public class Form1 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.ComboBox cmb_SetBoard;
        private System.Windows.Forms.ComboBox cmb_SetBaudlist;
        private System.Windows.Forms.Button but_SearchPort;
        private System.Windows.Forms.ListBox list_Portlist;
        /// <summary>
        /// Shared output box: validation errors from MakeCommand, installer paths from the driver
        /// setups, and (through Util) avrdude output all land here.
        /// </summary>
        private System.Windows.Forms.TextBox txtConsole;
        /// <summary>
        /// Hidden box holding the last command built by MakeCommand; but_Upload_Click reads it back
        /// to decide whether to launch.
        /// </summary>
        private System.Windows.Forms.TextBox txtCmdLine;
        private System.Windows.Forms.Button but_Upload;
        private System.Windows.Forms.Button but_UploadStop;
        private System.Windows.Forms.Button but_HexOpen;
        private System.Windows.Forms.Label tssStatus;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button but_FormClose;
        private System.Windows.Forms.Button button2but_FormMinimize;
        private System.Windows.Forms.PictureBox line02;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.ComboBox cmb_SelFirm;
        private System.Windows.Forms.CheckBox ckb_CustomSet;
        private System.Windows.Forms.ComboBox cmb_SetChip;
        private System.Windows.Forms.TextBox txt_FirmDescription;
        private System.Windows.Forms.Button but_Cp210x_Setup;
        private System.Windows.Forms.Button but_FTDI_Setup;
        private System.Windows.Forms.Button but_CC2531_Setup;
        private System.Windows.Forms.TextBox text_Port_cp2102;
        private System.Windows.Forms.TextBox text_Port_ftdi;
        private System.Windows.Forms.TextBox text_Port_droneplug;
        private System.Windows.Forms.Button but_DeviceInfo;
        private System.Windows.Forms.PictureBox pic_downloader_cp2102;
        private System.Windows.Forms.PictureBox pic_DroneLink;
        private System.Windows.Forms.PictureBox pic_downloader_ftdi;
        private System.Windows.Forms.PictureBox pic_DronePlug;
        private System.Windows.Forms.PictureBox pic_PC_Arduino;
        private System.Windows.Forms.PictureBox pic_PC_Drone;
        private System.Windows.Forms.Label lab_codrone;
        private System.Windows.Forms.Label lab_cp210x;
        private System.Windows.Forms.Label lab_downLoader;
        private System.Windows.Forms.Label lab_drone;
        private System.Windows.Forms.Label lab_driverSet;
        private System.Windows.Forms.PictureBox pic_bar1;
        private System.Windows.Forms.PictureBox pic_bar2;
        private System.Windows.Forms.PictureBox pic_bar3;
        private System.Windows.Forms.Button but_SerialMonitor;
        private System.Windows.Forms.Label lab_FirmSet;
        private System.Windows.Forms.PictureBox pic_Logo;
        private System.Windows.Forms.Label lab_ProName;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer timer_TrbSlide;
        private System.Windows.Forms.TrackBar trb_ModeSelect;
        private System.Windows.Forms.TextBox txt_ModeDisplay;
        /// <summary>
        /// Path of a user-chosen .hex file, used only when the firmware combo reads "- Custom
        /// Firmware"; filled by the open dialog or by drag and drop.
        /// </summary>
        private System.Windows.Forms.TextBox txtFlashFile;
        private System.Windows.Forms.Panel pan_DriverSetup;
        private System.Windows.Forms.Panel pan_FirmUpload;
        private System.Windows.Forms.PictureBox pic_FirmBoard;
        private System.Windows.Forms.Label lab_FirmBoard;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label lab_linky;

        /// <summary>
        /// Wrapper for the external avrdude process; created and hooked up in Form1_Load, then used
        /// by the upload and stop buttons.
        /// </summary>
        private Avrdude avrdude;
        private CmdLine cmdLine;
        /// <summary>
        /// Cursor position inside the pressed control at mouse-down, used as the drag anchor by
        /// WindowMouseMove.
        /// </summary>
        private Point mousePoint;
        /// <summary>
        /// Position the slide timer steps through; it rests at 0 or at the trackbar Maximum, and
        /// its value at rest picks the slide direction.
        /// </summary>
        private int _ModeSelectValue;
        /// <summary>
        /// Slide direction for the timer: false steps up toward Maximum (upload mode), true steps
        /// down toward Minimum (driver mode).
        /// </summary>
        private bool _ModeSelect;

        public Form1()
        {
            // Must run first so the combo boxes exist before their item lists are filled below.
            InitializeComponent();

            cmb_SetBaudlist.Items.Clear();
            // The first baud entries are the values cmb_SetBoard_TextChanged writes into this
            // combo, and MakeCommand passes the text straight to avrdude's -b option.
            cmb_SetBaudlist.Items.Add("115200");
            cmb_SetBaudlist.Items.Add("57600");
            cmb_SetBaudlist.Items.Add("38400");
            cmb_SetBaudlist.Items.Add("19200");
            cmb_SetBaudlist.Items.Add("14400");
            cmb_SetBaudlist.Items.Add("9600");
            cmb_SetBaudlist.Items.Add("4800");
            cmb_SetBaudlist.Items.Add("2400");

            cmb_SetBoard.Items.Clear();
            // These texts must match the string comparisons in MakePath and
            // cmb_SetBoard_TextChanged exactly; an entry with no matching branch gets no folder
            // and no chip or baud defaults.
            cmb_SetBoard.Items.Add("SmartInventor V1");
            cmb_SetBoard.Items.Add("SmartInventor V2");
            cmb_SetBoard.Items.Add("Rokit Controller");
            cmb_SetBoard.Items.Add("Linky");
            cmb_SetBoard.Items.Add("CodronShield");
            cmb_SetBoard.Items.Add("ArduX-100");
            cmb_SetBoard.Items.Add("ArduX-200");
            cmb_SetBoard.Items.Add("Flying");
            cmb_SetBoard.Items.Add("MotionBoard");

            cmb_SetChip.Items.Clear();
            // Chip text goes unchanged into avrdude's -p option, so entries must be part names
            // that avrdude.conf accepts.
            cmb_SetChip.Items.Add("Atmega8");
            cmb_SetChip.Items.Add("Atmega88");
            cmb_SetChip.Items.Add("Atmega168");
            cmb_SetChip.Items.Add("Atmega161");
            cmb_SetChip.Items.Add("Atmega163");
            cmb_SetChip.Items.Add("Atmega16");
            cmb_SetChip.Items.Add("Atmega162");
            cmb_SetChip.Items.Add("Atmega169");
            cmb_SetChip.Items.Add("Atmega323");
            cmb_SetChip.Items.Add("Atmega32");
            cmb_SetChip.Items.Add("Atmega328");
            cmb_SetChip.Items.Add("Atmega328p");
            cmb_SetChip.Items.Add("Atmega328pb");
            cmb_SetChip.Items.Add("Atmega64");
            cmb_SetChip.Items.Add("Atmega103");
            cmb_SetChip.Items.Add("Atmega128");

            // Hands this form and txtConsole to Util; the stop handler later writes its message
            // through Util.consoleWrite.
            Util.UI = this;
            Util.consoleSet(txtConsole);


        }

        #region :: Form Loaded  ::
        /// <summary>
        /// Runs once when the form loads: sets up the board overlay label, the private font, the
        /// tooltips and the avrdude wrapper.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            lab_FirmBoard.BackColor = Color.Transparent;
            // Making the label a child of the picture box lets its Transparent back color show the
            // board image, and from now on its Location is relative to that picture box.
            lab_FirmBoard.Parent = pic_FirmBoard;
            lab_FirmBoard.BringToFront();

            PrivateFontCollection pfc = new PrivateFontCollection();
            // The font file is loaded by a relative path, so it is looked up from the process's
            // current directory, and Families[0] is the first family in that file.
            pfc.AddFontFile("Binggrae.ttf");

            Font font8 = new System.Drawing.Font(pfc.Families[0], 6, FontStyle.Regular);
            Font font9 = new System.Drawing.Font(pfc.Families[0], 7, FontStyle.Regular);
            Font font10 = new System.Drawing.Font(pfc.Families[0], 8, FontStyle.Regular);

            list_Portlist.Font = font9;
            txtConsole.Font = font9;
            txtFlashFile.Font = font9;


            toolTip1.SetToolTip(but_SearchPort, "Search Serial Ports");
            toolTip1.SetToolTip(but_Upload, "Start Upload firmware");
            toolTip1.SetToolTip(but_UploadStop, "Stop Upload");
            toolTip1.SetToolTip(but_Cp210x_Setup, "Setup Cp210x Driver");
            toolTip1.SetToolTip(but_FTDI_Setup, "Setup FTDI Driver");
            toolTip1.SetToolTip(but_CC2531_Setup, "Setup CC2531 Driver");
            toolTip1.SetToolTip(ckb_CustomSet, "Use Custom Board");
            toolTip1.SetToolTip(cmb_SetBoard, "Select Board");
            toolTip1.SetToolTip(cmb_SelFirm, "Select Firmware");
            toolTip1.SetToolTip(but_DeviceInfo, "Open Device Manager");
            toolTip1.SetToolTip(but_SerialMonitor, "Open Serial Monitor");
            toolTip1.SetToolTip(but_HexOpen, "Open Custom firmware");


            // Avrdude external program
            cmdLine = new CmdLine(this);
            // Event handlers are attached before load() so that a process start or end is reported
            // to the status label.
            avrdude = new Avrdude();
            avrdude.OnProcessStart += new EventHandler(avrdude_OnProcessStart);
            avrdude.OnProcessEnd += new EventHandler(avrdude_OnProcessEnd);
            avrdude.load();
        }
        #endregion

        #region :: External Program Control ::

        /// <summary>
        /// Runs both WMI scans one after the other within the click: the first fills the port list,
        /// the second fills the three driver-panel port boxes.
        /// </summary>
        private void but_SearchPort_Click(object sender, EventArgs e)
        {
            tssStatus.Text = "Searching Serial Port";
            PortFindProcess();
            PortFindProcess3();
            tssStatus.Text = "Ready";
        }

        /// <summary>
        /// Fills list_Portlist with every name from SerialPort.GetPortNames, adding the WMI device
        /// description after a tab when a Plug and Play device reports that port.
        /// </summary>
        private void PortFindProcess()
        {
            // Fixed 100-slot arrays filled in step with the WMI result lists by index.
            string[] port_name1 = new string[100];  //선언
            string[] port_name2 = new string[100];
            string[] port_name3 = new string[100];
            string[] port_name4 = new string[100];


            ManagementObjectSearcher mos1 = new ManagementObjectSearcher(@"select * from Win32_SerialPort");
            // WQL LIKE with [0-9] keeps only devices whose Name contains "(COM" followed by a
            // digit, such as "USB Serial Port (COM3)".
            ManagementObjectSearcher mos2 = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity WHERE Name LIKE '%(COM[0-9]%'");

            ArrayList list = new ArrayList();
            ArrayList list2 = new ArrayList();

            foreach (ManagementObject mo in mos1.Get())
            {
                list.Add(mo["Name"].ToString());
            }

            foreach (ManagementObject mo in mos2.Get())
            {
                list2.Add(mo["Name"].ToString());
            }

            //※위와 같이 단순히 포트명만 가지고 오고 싶다면" Win32_SerialPort"이 클래스만 사용하시면 되고, 기기의 관리하에 포트명을 보고 싶다면 Win32_PnPEntity 클래스를 사용해서 뽑아보면 알수 있습니다.

            int connect_count1 = list.Count;
            int connect_count2 = list2.Count;

            /////////////////////////////////////////////////////

            for (int i = 0; i < connect_count1; i++)
            {
                string s1 = System.Convert.ToString(list[i]);
                int start1 = s1.LastIndexOf("(");
                int end1 = s1.LastIndexOf(")");
                // Splits on the last bracket pair; for "USB Serial Port (COM3)" (length 22) '(' is
                // at 16 and ')' at 21, so the name is the first 22 - 6 = 16 chars "USB Serial Port
                // " with its trailing space, and the port is Substring(17, 4) = "COM3".
                port_name1[i] = s1.Substring(0, s1.Length - (end1 - start1 + 1));
                port_name2[i] = s1.Substring(start1 + 1, end1 - start1 - 1);
            }

            for (int i = 0; i < connect_count2; i++)
            {
                string s1 = System.Convert.ToString(list2[i]);
                int start1 = s1.LastIndexOf("(");
                int end1 = s1.LastIndexOf(")");
                // Same split for the PnP names: port_name3 gets the description and port_name4 the
                // COM name used for matching below.
                port_name3[i] = s1.Substring(0, s1.Length - (end1 - start1 + 1));
                port_name4[i] = s1.Substring(start1 + 1, end1 - start1 - 1);
            }

            /////////////////////////////////////////////////////

            string[] portname;
            // The OS port list is what is finally shown, so ports with no WMI entry still appear,
            // just without a description.
            portname = System.IO.Ports.SerialPort.GetPortNames();

            for (int j = 0; j < portname.Length; j++)
            {
                for (int k = 0; k < connect_count2; k++)
                {
                    if (portname[j] == port_name4[k])
                    {
                        // Gives e.g. "COM3\tUSB Serial Port "; once a description is appended the
                        // entry no longer equals any bare port name, so only the first matching
                        // PnP entry is added.
                        portname[j] = portname[j] + '\t' + port_name3[k];
                    }

                }

            }

            ListBox portlist = list_Portlist;
            // Cleared first so a repeated search replaces rather than appends.
            portlist.Items.Clear();
            foreach (string s in portname)
            {
                portlist.Items.Add(s);

            }


        }

        /// <summary>
        /// Invoke runs the update on the thread that owns tssStatus, so the handler works whichever
        /// thread raises the event.
        /// </summary>
        void avrdude_OnProcessStart(object sender, EventArgs e)
        {
            tssStatus.Invoke((MethodInvoker)(delegate () { tssStatus.Text = "Uploading..."; }));
        }

        /// <summary>
        /// Same thread hop as the start handler, putting the label back to "Ready" when the process
        /// ends.
        /// </summary>
        void avrdude_OnProcessEnd(object sender, EventArgs e)
        {
            tssStatus.Invoke((MethodInvoker)(delegate () { tssStatus.Text = "Ready"; }));
        }
        #endregion

        #region :: AVRDUDE PROCESS ::



        /// <summary>
        /// Builds the full avrdude command from the current selections, or writes a list of what is
        /// missing to txtConsole and returns null.
        /// </summary>
        private string MakeCommand()
        {
            string cmdline = null;
            string chip = null;
            string serialport = null;
            string baudlate = null;
            string file = null;

            // Set Port
            if (list_Portlist.SelectedIndex >= 0)
            {
                // List entries may be "COM3\tdescription"; everything from the tab on is dropped,
                // leaving just "COM3" for the -P option.
                serialport = Convert.ToString(list_Portlist.SelectedItem);
                int tabIndex = serialport.IndexOf("\t");
                if (tabIndex >= 0)
                    serialport = serialport.Substring(0, tabIndex);
            }

            // Get hex File
            if (cmb_SelFirm.Text == "Firm Select")
            {
                // "Firm Select" is the combo's initial text from the designer, so no firmware has
                // been chosen yet and the empty string triggers the error below.
                file = "";
            }
            else if (cmb_SelFirm.Text == "- Custom Firmware")
            {
                // Quotes keep a path containing spaces as one argument to avrdude.
                file = '\"' + txtFlashFile.Text + '\"';
            }
            else
            {
                string Firm_Name = cmb_SelFirm.Text;
                // Example: board "Linky" and firmware "Blink.hex" give "<base
                // dir>example\Linky\Blink.hex" in quotes; the Replace swaps each backslash for the
                // platform separator, which on Windows is the backslash itself.
                file = '\"' + MakePath(Firm_Name).Replace('\\', Path.DirectorySeparatorChar) + '\"';
            }

            // Get chip name
            chip = cmb_SetChip.Text;

            // Get baudlate
            baudlate = cmb_SetBaudlist.Text;


            // Select Confrim
            string ERR_String = null;
            // Errors accumulate, so every missing selection is reported at once; C# string
            // concatenation treats the null start as empty.
            if (serialport == null)
            {
                ERR_String = "- Select Port !!" + System.Environment.NewLine;
            }
            // "MCU" and "Baud Rate" are the designer's placeholder texts; the chip is reported as
            // a board problem because picking a board is what fills in the chip.
            if (chip == "MCU")
            {
                ERR_String += "- Select Board !!" + System.Environment.NewLine;
            }
            if (baudlate == "Baud Rate")
            {
                ERR_String += "- Select Baud Rate !!" + System.Environment.NewLine;
            }
            if (file == "")
            {
                ERR_String += "- Select Firmware !!" + System.Environment.NewLine;
            }
            // Any error leaves cmdline null, which the upload handler turns into an empty text box
            // and so never launches.
            if (ERR_String != null)
            {
                txtConsole.Text = ERR_String;
            }
            else
            {
                cmdline = "avrdude -C avrdude.conf -p" + chip + " -carduino" + " -P" + serialport + " -b" + baudlate + " -D -U flash:w:" + file + ":i";
            }

            return cmdline;
        }

        /// <summary>
        /// Returns the selected board's example folder under the application base directory, ending
        /// in a backslash; an unmatched board text such as "Board Select" yields just the
        /// "example\" folder.
        /// </summary>
        private string MakePath()
        {
            string MakePath = System.AppDomain.CurrentDomain.BaseDirectory + "example\\";

            // Folder names drop the spaces of the display names, e.g. "SmartInventor V1" maps to
            // "SmartInventorV1\".
            if (cmb_SetBoard.Text == "SmartInventor V1")
                MakePath = MakePath + "SmartInventorV1\\";

            else if (cmb_SetBoard.Text == "SmartInventor V2")
                MakePath = MakePath + "SmartInventorV2\\";

            else if (cmb_SetBoard.Text == "Rokit Controller")
                MakePath = MakePath + "RokitController\\";

            else if (cmb_SetBoard.Text == "Linky")
                MakePath = MakePath + "Linky\\";

            else if (cmb_SetBoard.Text == "CodronShield")
                MakePath = MakePath + "CodronShield\\";

            else if (cmb_SetBoard.Text == "ArduX-100")
                MakePath = MakePath + "ArduX-100\\";

            else if (cmb_SetBoard.Text == "ArduX-200")
                MakePath = MakePath + "ArduX-200\\";

            else if (cmb_SetBoard.Text == "Flying")
                MakePath = MakePath + "Flying\\";

            else if (cmb_SetBoard.Text == "MotionBoard")
                MakePath = MakePath + "MotionBoard\\";

            return MakePath;
        }

        /// <summary>
        /// Same mapping as MakePath() but appends the firmware file name, giving the full path of a
        /// bundled .hex file.
        /// </summary>
        private string MakePath(string firmName)
        {
            string MakePath = System.AppDomain.CurrentDomain.BaseDirectory + "example\\";

            if (cmb_SetBoard.Text == "SmartInventor V1")
                MakePath = MakePath + "SmartInventorV1\\" + firmName;

            else if (cmb_SetBoard.Text == "SmartInventor V2")
                MakePath = MakePath + "SmartInventorV2\\" + firmName;

            else if (cmb_SetBoard.Text == "Rokit Controller")
                MakePath = MakePath + "RokitController\\" + firmName;

            else if (cmb_SetBoard.Text == "Linky")
                MakePath = MakePath + "Linky\\" + firmName;

            else if (cmb_SetBoard.Text == "CodronShield")
                MakePath = MakePath + "CodronShield\\" + firmName;

            else if (cmb_SetBoard.Text == "ArduX-100")
                MakePath = MakePath + "ArduX-100\\" + firmName;

            else if (cmb_SetBoard.Text == "ArduX-200")
                MakePath = MakePath + "ArduX-200\\" + firmName;

            else if (cmb_SetBoard.Text == "Flying")
                MakePath = MakePath + "Flying\\" + firmName;

            else if (cmb_SetBoard.Text == "MotionBoard")
                MakePath = MakePath + "MotionBoard\\" + firmName;

            return MakePath;
        }

        /// <summary>
        /// TextBox.Text stores a null as an empty string, so a failed MakeCommand makes the check
        /// below skip the launch.
        /// </summary>
        private void but_Upload_Click(object sender, EventArgs e)
        {
            txtCmdLine.Text = MakeCommand();
            if (txtCmdLine.Text != "")
                avrdude.launch(txtCmdLine.Text, Executable.OutputTo.Console);

        }

        /// <summary>
        /// The stop message is written only when kill() returns true.
        /// </summary>
        private void but_UploadStop_Click(object sender, EventArgs e)
        {
            if (avrdude.kill())
                Util.consoleWrite(Environment.NewLine + "-------- Upload Stop --------" + Environment.NewLine);
        }

        private void but_HexOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog();
            // The filter limits the dialog to .hex files; the chosen path goes into txtFlashFile
            // for the custom-firmware branch of MakeCommand.
            file.Filter = "Text files(*.hex)|*.hex";
            file.AddExtension = true;
            if (file.ShowDialog() == DialogResult.OK)
            {
                txtFlashFile.Text = file.FileName;
            }

        }


        /// <summary>
        /// Rebuilds the firmware list on every mouse-down, so it always reflects the .hex files in
        /// the current board's folder when the list opens.
        /// </summary>
        private void cmb_SelFirm_MouseDown(object sender, MouseEventArgs e)
        {
            cmb_SelFirm.Items.Clear();
            // The custom entry is added first and stays even when the folder is missing or holds
            // no .hex files.
            cmb_SelFirm.Items.Add("- Custom Firmware");

            string File_path = MakePath();

            if (System.IO.Directory.Exists(File_path))
            {
                DirectoryInfo dir = new DirectoryInfo(File_path);
                FileInfo[] info = dir.GetFiles("*.hex");    //디렉토리 확인

                if (info.Length == 0)
                {
                    return;
                }

                string fileNames = "";

                for (int itemAdd = 0; itemAdd < info.Length; itemAdd++)
                {
                    fileNames = info[itemAdd].Name.ToString();
                    cmb_SelFirm.Items.Add(fileNames);
                }
            }
        }

        /// <summary>
        /// Shows the text of "&lt;firmware name&gt;_description.txt" from the board folder whenever
        /// the firmware text changes, including when drag and drop sets it.
        /// </summary>
        private void cmb_SelFirm_TextChanged(object sender, EventArgs e)
        {
            string File_Name = cmb_SelFirm.Text;
            string File_path = MakePath();
            // When the folder is missing or has no .txt files, the method returns without touching
            // the box, so the previous description stays.
            if (System.IO.Directory.Exists(File_path))
            {
                DirectoryInfo dir = new DirectoryInfo(File_path);
                FileInfo[] info = dir.GetFiles("*.txt");    //디렉토리 확인

                if (info.Length == 0)
                {
                    return;
                }

                string fileNames = "";

                for (int itemAdd = 0; itemAdd < info.Length; itemAdd++)
                {
                    fileNames = info[itemAdd].Name.ToString();
                    // Example: "Blink.hex" gives "Blink", so the matching file is
                    // "Blink_description.txt".
                    string sourceFileNames = Path.GetFileNameWithoutExtension(File_path + File_Name);

                    if (sourceFileNames + "_description.txt" == fileNames)
                    {
                        txt_FirmDescription.Text = "";
                        // Read with Encoding.Default, the system's default encoding, and rejoined
                        // line by line with NewLine.
                        string[] description = System.IO.File.ReadAllLines(@File_path + fileNames, System.Text.Encoding.Default);
                        for (int AddNum = 0; AddNum < description.Length; AddNum++)
                        {
                            txt_FirmDescription.Text += description[AddNum] + System.Environment.NewLine;
                        }
                        // Stops at the first match so a later non-matching file does not clear the
                        // text just loaded.
                        break;
                    }
                    else
                    {
                        // Each non-matching file clears the box, so if no file matches it ends up
                        // empty.
                        txt_FirmDescription.Text = "";
                    }
                }
            }
        }




        #endregion

        #region :: AVRDUDE OPTIONS ::

        /// <summary>
        /// Custom mode hands chip and baud to the user and locks board and firmware; leaving it
        /// does the reverse, with the last chip and baud texts kept.
        /// </summary>
        private void ckb_CustomSet_CheckedChanged(object sender, EventArgs e)
        {
            if (ckb_CustomSet.Checked == true)
            {
                this.cmb_SetChip.Enabled = true;
                this.cmb_SetBaudlist.Enabled = true;

                this.cmb_SetBoard.Enabled = false;
                this.cmb_SelFirm.Enabled = false;
            }
            else
            {
                this.cmb_SetChip.Enabled = false;
                this.cmb_SetBaudlist.Enabled = false;

                this.cmb_SetBoard.Enabled = true;
                this.cmb_SelFirm.Enabled = true;
            }
        }

        /// <summary>
        /// Board choice sets the chip and baud texts that MakeCommand reads; a text with no branch,
        /// like the initial "Board Select", changes nothing.
        /// </summary>
        private void cmb_SetBoard_TextChanged(object sender, EventArgs e)
        {
            if (cmb_SetBoard.Text == "SmartInventor V1")
            {
                cmb_SetChip.Text = "Atmega32";
                cmb_SetBaudlist.Text = "57600";
                lab_FirmBoard.Text = "V1";
                // This position is inside pic_FirmBoard because Form1_Load made the label its
                // child, so "V1" or "V2" sits on top of the board image.
                lab_FirmBoard.Location = new Point(32, 2);
                pic_FirmBoard.Image = Properties.Resources.SmartInventor;
            }

            else if (cmb_SetBoard.Text == "SmartInventor V2")
            {
                cmb_SetChip.Text = "Atmega32";
                cmb_SetBaudlist.Text = "115200";
                lab_FirmBoard.Text = "V2";
                lab_FirmBoard.Location = new Point(32, 2);
                pic_FirmBoard.Image = Properties.Resources.SmartInventor;
            }

            else if (cmb_SetBoard.Text == "Rokit Controller")
            {
                cmb_SetChip.Text = "Atmega328p";
                cmb_SetBaudlist.Text = "57600";
                // Boards without a version overlay clear the label so a leftover "V1" or "V2"
                // disappears.
                lab_FirmBoard.Text = "";
                pic_FirmBoard.Image = Properties.Resources.RokitController;
            }

            else if (cmb_SetBoard.Text == "Linky")
            {
                cmb_SetChip.Text = "Atmega328p";
                cmb_SetBaudlist.Text = "57600";
                lab_FirmBoard.Text = "";
                pic_FirmBoard.Image = Properties.Resources.Linky;
            }

            else if (cmb_SetBoard.Text == "ArduX-100")
            {
                cmb_SetChip.Text = "Atmega16";
                cmb_SetBaudlist.Text = "57600";
                lab_FirmBoard.Text = "";
                pic_FirmBoard.Image = Properties.Resources.Ardu_X;
            }

            else if (cmb_SetBoard.Text == "ArduX-200")
            {
                cmb_SetChip.Text = "Atmega128";
                cmb_SetBaudlist.Text = "57600";
                lab_FirmBoard.Text = "";
                pic_FirmBoard.Image = Properties.Resources.Ardu_X;

            }

            else if (cmb_SetBoard.Text == "Flying")
            {
                cmb_SetChip.Text = "Atmega32";
                cmb_SetBaudlist.Text = "115200";
                lab_FirmBoard.Text = "";
                // Boards with no bundled image clear the picture so the previous board's image
                // does not stay.
                pic_FirmBoard.Image = null;

            }

            else if (cmb_SetBoard.Text == "MotionBoard")
            {
                cmb_SetChip.Text = "Atmega128";
                cmb_SetBaudlist.Text = "57600";
                lab_FirmBoard.Text = "";
                pic_FirmBoard.Image = null;

            }

            else if (cmb_SetBoard.Text == "CodronShield")
            {
                cmb_SetChip.Text = "Atmega328pb";
                cmb_SetBaudlist.Text = "57600";
                lab_FirmBoard.Text = "";
                pic_FirmBoard.Image = null;
            }
        }

        /// <summary>
        /// Takes every dropped path whose text after the last '.' equals "hex" ignoring case; with
        /// several such files the last one wins.
        /// </summary>
        private void Form1_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            foreach (string file in files)
            {
                int pos = file.LastIndexOf('.');
                // With no '.' LastIndexOf gives -1, so the whole path is compared and fails the
                // "hex" test.
                string ext = file.Substring(pos + 1);
                if (string.Compare(ext, "hex", true) == 0)
                {

                    txtFlashFile.Text = file;
                    // Setting this text selects the custom-firmware branch of MakeCommand and also
                    // raises cmb_SelFirm_TextChanged.
                    cmb_SelFirm.Text = "- Custom Firmware";

                }
            }

        }
        private void Form1_DragEnter(object sender, DragEventArgs e)
        {
            // Copy is offered for any dragged data; non-.hex items are filtered out only on drop.
            e.Effect = DragDropEffects.Copy;
        }
        #endregion

        #region :: Setup Driver ::
        /// <summary>
        /// Managed signature for IsWow64Process: process handle in, WOW64 flag out, success as the
        /// return value.
        /// </summary>
        private delegate bool IsWow64ProcessDelegate([In] IntPtr handle, [Out] out bool isWow64Process);

        /// <summary>
        /// Kernel32 imports used to look up IsWow64Process by name at run time instead of binding
        /// to it directly.
        /// </summary>
        [DllImport("kernel32", SetLastError = true)]
        public static extern IntPtr LoadLibrary(string libraryName);

        [DllImport("kernel32", SetLastError = true, CharSet = CharSet.Ansi)]
        public static extern IntPtr GetProcAddress(IntPtr hwnd, string procedureName);

        /// <summary>
        /// Returns 64 for a 64-bit process, or for a 32-bit process running under WOW64; otherwise
        /// 32.
        /// </summary>
        public static int GetOSBit()
        {
            if (IntPtr.Size == 8 || ((IntPtr.Size == 4) && Is32BitProcessOn64BitProcessor()))
            {
                return 64;
            }
            else
            {
                return 32;
            }
        }

        /// <summary>
        /// Returns null when kernel32 cannot be loaded or has no IsWow64Process export, so the
        /// caller can fall back to reporting a 32-bit OS.
        /// </summary>
        private static IsWow64ProcessDelegate GetIsWow64ProcessDelegate()
        {
            IntPtr handle = LoadLibrary("kernel32");

            if (handle != IntPtr.Zero)
            {
                IntPtr fnPtr = GetProcAddress(handle, "IsWow64Process");

                if (fnPtr != IntPtr.Zero)
                {
                    return (IsWow64ProcessDelegate)Marshal.GetDelegateForFunctionPointer(fnPtr, typeof(IsWow64ProcessDelegate));
                }
            }

            return null;
        }

        /// <summary>
        /// Any failure, whether no entry point or a false return from the call, counts as not
        /// running under WOW64.
        /// </summary>
        private static bool Is32BitProcessOn64BitProcessor()
        {
            IsWow64ProcessDelegate fnDelegate = GetIsWow64ProcessDelegate();

            if (fnDelegate == null)
            {
                return false;
            }

            bool isWow64;
            bool retVal = fnDelegate.Invoke(Process.GetCurrentProcess().Handle, out isWow64);

            if (retVal == false)
            {
                return false;
            }

            return isWow64;
        }

        /// <summary>
        /// Packs the OS version as Major * 100 + Minor; for example 6.1 becomes 601 and 10.0
        /// becomes 1000, the keys used in Setup_Cp210x_Driver's switch.
        /// </summary>
        private int GetOSVer()
        {
            int os = -1, MajorVersion, MinorVersion;

            MajorVersion = Environment.OSVersion.Version.Major;
            MinorVersion = Environment.OSVersion.Version.Minor;

            os = MajorVersion * 100 + MinorVersion;
            return os;
        }
        #endregion

        #region :: Setup Driver Event ::
        /// <summary>
        /// The three driver buttons have identical handlers that dispatch by the sender's Name, so
        /// each button starts its own installer whichever of these is wired to it.
        /// </summary>
        private void but_Cp210x_Setup_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            if (btn.Name == "but_Cp210x_Setup")
            {
                Setup_Cp210x_Driver();
            }
            else if (btn.Name == "but_FTDI_Setup")
            {
                Setup_FTDI_Driver();
            }
            else if (btn.Name == "but_CC2531_Setup")
            {
                Setup_CC2531_Driver();
            }
        }

        private void but_FTDI_Setup_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            if (btn.Name == "but_Cp210x_Setup")
            {
                Setup_Cp210x_Driver();
            }
            else if (btn.Name == "but_FTDI_Setup")
            {
                Setup_FTDI_Driver();
            }
            else if (btn.Name == "but_CC2531_Setup")
            {
                Setup_CC2531_Driver();
            }
        }

        private void but_CC2531_Setup_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            if (btn.Name == "but_Cp210x_Setup")
            {
                Setup_Cp210x_Driver();
            }
            else if (btn.Name == "but_FTDI_Setup")
            {
                Setup_FTDI_Driver();
            }
            else if (btn.Name == "but_CC2531_Setup")
            {
                Setup_CC2531_Driver();
            }
        }
        #endregion

        #region :: Method ::
        /// <summary>
        /// Picks a CP210x installer folder and executable under the application base directory from
        /// the packed OS version and bitness, shows the path pieces in txtConsole, and starts it.
        /// </summary>
        private void Setup_Cp210x_Driver()
        {
            String File_path = System.AppDomain.CurrentDomain.BaseDirectory;
            String See_Dir = null;
            String See_Dir_Exe = null;

            // Folder and executable used for the older version keys; the two folders below get
            // their executable from the bitness check.
            String org_setup_7280 = "CP210x_Win2K";
            String org_exe_7280 = "CP210x_VCP_Win2K.exe";

            String See_Dir_1 = "CP210x_VCP_Windows-XP_Server_2003_Vista_7_8_8.1";
            String See_Dir_2 = "CP210x_Windows_Drivers_7_8_8.1_10";

            String See_Exe_1 = "CP210xVCPInstaller_x86.exe";
            String See_Exe_2 = "CP210xVCPInstaller_x64.exe";
            try
            {
                int OS_Ver = GetOSVer();
                int OJ_Bit = GetOSBit();
                // Example: version 6.1 gives 601 and See_Dir_2; 5.1 gives 501 and See_Dir_1; any
                // key not listed leaves See_Dir null and nothing is launched.
                switch (OS_Ver)
                {
                    case 1000:
                        {
                            See_Dir = See_Dir_2;
                        }
                        break;

                    case 603:
                        {
                            See_Dir = See_Dir_2;
                        }
                        break;

                    case 602:
                        {
                            See_Dir = See_Dir_2;
                        }
                        break;

                    case 601:
                        {
                            See_Dir = See_Dir_2;
                        }
                        break;

                    case 600:
                        {
                            See_Dir = See_Dir_1;
                        }
                        break;

                    case 502:
                        {
                            See_Dir = See_Dir_1;
                        }
                        break;

                    case 501:
                        {
                            See_Dir = See_Dir_1;

                        }
                        break;

                    case 500:
                        {
                            See_Dir = org_setup_7280;
                            See_Dir_Exe = org_exe_7280;
                        }
                        break;

                    case 490:
                        {
                            See_Dir = org_setup_7280;
                            See_Dir_Exe = org_exe_7280;
                        }
                        break;

                    case 410:
                        {
                            See_Dir = org_setup_7280;
                            See_Dir_Exe = org_exe_7280;
                        }
                        break;

                    case 400:
                        {
                            See_Dir = org_setup_7280;
                            See_Dir_Exe = org_exe_7280;
                        }
                        break;
                }

                if (See_Dir != null)
                {
                    // Only the two newer folders choose the x86 or x64 installer; the older cases
                    // already set their executable in the switch.
                    if (See_Dir == See_Dir_2 || See_Dir == See_Dir_1)
                    {
                        if (OJ_Bit == 32)
                        {
                            See_Dir_Exe = See_Exe_1;
                        }
                        else if (OJ_Bit == 64)
                        {
                            See_Dir_Exe = See_Exe_2;
                        }
                    }
                    txtConsole.Text = File_path;
                    txtConsole.Text += Environment.NewLine;

                    txtConsole.Text += "\\" + See_Dir;
                    txtConsole.Text += Environment.NewLine;

                    txtConsole.Text += "\\" + See_Dir_Exe;

                    // Any failure to start, such as a missing file, lands in the catch and is
                    // shown in a message box.
                    Process.Start(File_path + "\\" + See_Dir + "\\" + See_Dir_Exe);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Fills the three driver-panel boxes with the COM port of an FTDI-style adapter, a CP210x
        /// adapter and a drone plug, found by matching known substrings in WMI device names.
        /// </summary>
        private void PortFindProcess3()
        {
            string[] com_name1 = new string[100];
            string[] com_name2 = new string[100];
            string[] desc_name3 = new string[100];
            string[] comp_name4 = new string[100];

            // Each device kind has two search strings; the second is tried only when the first
            // finds nothing.
            string usb_comp = "USB Serial Port";
            string usb_comp_ko = "USB 직렬 장치";

            string cp_comp = "Silicon Labs";
            String cp_desc = "CP210x";

            string DroneFighter = "DroneFighter";
            string ZigBee = "RemoTI Network";

            ManagementObjectSearcher mos1 = new ManagementObjectSearcher(@"select * from Win32_SerialPort");
            ManagementObjectSearcher mos2 = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity WHERE Name LIKE '%(COM[0-9]%'");

            ArrayList list = new ArrayList();
            ArrayList list2 = new ArrayList();

            foreach (ManagementObject mo in mos1.Get())
            {
                list.Add(mo["Name"].ToString());
            }

            foreach (ManagementObject mo in mos2.Get())
            {
                list2.Add(mo["Name"].ToString());
            }

            //※위와 같이 단순히 포트명만 가지고 오고 싶다면" Win32_SerialPort"이 클래스만 사용하시면 되고, 기기의 관리하에 포트명을 보고 싶다면 Win32_PnPEntity 클래스를 사용해서 뽑아보면 알수 있습니다.

            int connect_count1 = list.Count;
            int connect_count2 = list2.Count;

            /////////////////////////////////////////////////////

            for (int i = 0; i < connect_count1; i++)
            {
                string s1 = System.Convert.ToString(list[i]);
                int start1 = s1.LastIndexOf("(");
                int end1 = s1.LastIndexOf(")");
                com_name1[i] = s1.Substring(0, s1.Length - (end1 - start1 + 1));
                com_name2[i] = s1.Substring(start1 + 1, end1 - start1 - 1);
            }

            for (int i = 0; i < connect_count2; i++)
            {
                string s1 = System.Convert.ToString(list2[i]);
                int start1 = s1.LastIndexOf("(");
                int end1 = s1.LastIndexOf(")");
                desc_name3[i] = s1.Substring(0, s1.Length - (end1 - start1 + 1));
                comp_name4[i] = s1.Substring(start1 + 1, end1 - start1 - 1);
            }

            // Boxes are cleared first so a port from an earlier search never survives a failed
            // one.
            text_Port_ftdi.Clear();
            text_Port_cp2102.Clear();
            text_Port_droneplug.Clear();

            // UFSA 검색
            bool find = false;
            // Fallback order for each device: PnP names with the first string, then PnP with the
            // second, then Win32_SerialPort names with each string, and finally "Not Found";
            // within a pass the loop does not stop, so the last match wins.
            for (int i = 0; i < connect_count2; i++)
            {
                if (desc_name3[i].ToString().Contains(usb_comp))
                {
                    text_Port_ftdi.Text = comp_name4[i];
                    find = true;
                }
            }

            if (!find)
            {
                for (int i = 0; i < connect_count2; i++)
                {
                    if (desc_name3[i].ToString().Contains(usb_comp_ko))
                    {
                        text_Port_ftdi.Text = comp_name4[i];
                        find = true;
                    }
                }
            }

            if (!find)
            {
                for (int i = 0; i < connect_count1; i++)
                {
                    if (com_name1[i].ToString().Contains(usb_comp))
                    {
                        text_Port_ftdi.Text = com_name2[i];
                        find = true;
                    }
                }
            }

            if (!find)
            {
                for (int i = 0; i < connect_count1; i++)
                {
                    if (com_name1[i].ToString().Contains(usb_comp_ko))
                    {
                        text_Port_ftdi.Text = com_name2[i];
                        find = true;
                    }
                }
            }

            if (!find)
            {
                text_Port_ftdi.Text = "Not Found";
            }

            // CP210x 검색
            find = false;
            for (int i = 0; i < connect_count2; i++)
            {
                if (desc_name3[i].ToString().Contains(cp_comp))
                {
                    text_Port_cp2102.Text = comp_name4[i];
                    find = true;
                }
            }

            if (!find)
            {
                for (int i = 0; i < connect_count2; i++)
                {
                    if (desc_name3[i].ToString().Contains(cp_desc))
                    {
                        text_Port_cp2102.Text = comp_name4[i];
                        find = true;
                    }
                }
            }

            if (!find)
            {
                for (int i = 0; i < connect_count1; i++)
                {
                    if (com_name1[i].ToString().Contains(cp_comp))
                    {
                        text_Port_cp2102.Text = com_name2[i];
                        find = true;
                    }
                }
            }

            if (!find)
            {
                for (int i = 0; i < connect_count1; i++)
                {
                    if (com_name1[i].ToString().Contains(cp_desc))
                    {
                        text_Port_cp2102.Text = com_name2[i];
                        find = true;
                    }
                }
            }

            if (!find)
            {
                text_Port_cp2102.Text = "Not Found";
            }

            //Drone Plug검색
            find = false;
            for (int i = 0; i < connect_count2; i++)
            {
                if (desc_name3[i].ToString().Contains(DroneFighter))
                {
                    text_Port_droneplug.Text = comp_name4[i];
                    find = true;
                }
            }

            if (!find)
            {
                for (int i = 0; i < connect_count2; i++)
                {
                    if (desc_name3[i].ToString().Contains(ZigBee))
                    {
                        text_Port_droneplug.Text = comp_name4[i];
                        find = true;
                    }
                }
            }

            if (!find)
            {
                for (int i = 0; i < connect_count1; i++)
                {
                    if (com_name1[i].ToString().Contains(DroneFighter))
                    {
                        text_Port_droneplug.Text = com_name2[i];
                        find = true;
                    }
                }
            }

            if (!find)
            {
                for (int i = 0; i < connect_count1; i++)
                {
                    if (com_name1[i].ToString().Contains(ZigBee))
                    {
                        text_Port_droneplug.Text = com_name2[i];
                        find = true;
                    }
                }
            }

            if (!find)
            {
                text_Port_droneplug.Text = "Not Found";
            }
        }

        /// <summary>
        /// Starts the FTDI installer from the "FTDI" folder under the application base directory,
        /// echoing the path pieces to txtConsole first.
        /// </summary>
        private void Setup_FTDI_Driver()
        {
            try
            {
                string File_path = System.AppDomain.CurrentDomain.BaseDirectory;
                String See_Dir = null;
                String See_Dir_Exe = null;

                string org_setup = "FTDI";
                string org_exe = "CDM21216_Setup.exe";

                See_Dir = org_setup;
                See_Dir_Exe = org_exe;
                txtConsole.Text = File_path;
                txtConsole.Text += Environment.NewLine;

                txtConsole.Text += "\\" + See_Dir;
                txtConsole.Text += Environment.NewLine;

                txtConsole.Text += "\\" + See_Dir_Exe;

                Process.Start(File_path + "\\" + See_Dir + "\\" + See_Dir_Exe);

            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }


        /// <summary>
        /// Runs driver.bat from the application base directory; the "cmd" passed to the constructor
        /// is replaced by FileName, so the batch file itself is what gets started.
        /// </summary>
        private void Setup_CC2531_Driver()
        {
            try
            {
                String File_path = System.AppDomain.CurrentDomain.BaseDirectory;
                ProcessStartInfo myProcessStartInfo = new ProcessStartInfo("cmd");
                myProcessStartInfo.FileName = File_path + "\\driver.bat";
                Process.Start(myProcessStartInfo);

            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        #endregion


        #region :: Program exit & Drag ::
        private void but_DeviceInfo_Click(object sender, EventArgs e)
        {
            // Opens Windows Device Manager through its .msc file.
            Process.Start("devmgmt.msc");
        }

        private void but_FormClose_Click(object sender, EventArgs e)
        {
            // Needed because the form has no border or control box; it ends the whole application,
            // not just this window.
            Application.Exit();
        }
        #endregion

        #region :: Window drag ::
        /// <summary>
        /// Stores the press point relative to the control that raised the event; the move handler
        /// uses the same control's coordinates.
        /// </summary>
        void WindowMouseDown(object sender, MouseEventArgs e)
        {
            mousePoint = new Point(e.X, e.Y);
        }

        void WindowMouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // Moves the window by the cursor's offset from the anchor; e.g. pressed at X=50
                // and now at X=60 gives Left + 10, and the anchor stays valid because the control
                // moves with the form.
                this.Location = new Point(this.Left - (this.mousePoint.X - e.X), this.Top - (this.mousePoint.Y - e.Y));
            }
        }

        #endregion

        /// <summary>
        /// The form, both panels and the logo forward to the same pair of methods so the borderless
        /// window can be dragged from any of them.
        /// </summary>
        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            WindowMouseDown(sender, e);
        }

        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            WindowMouseMove(sender, e);
        }

        private void pan_FirmUpload_MouseDown_1(object sender, MouseEventArgs e)
        {
            WindowMouseDown(sender, e);
        }

        private void pan_FirmUpload_MouseMove_1(object sender, MouseEventArgs e)
        {
            WindowMouseMove(sender, e);
        }

        private void but_SerialMonitor_Click(object sender, EventArgs e)
        {
            // Each click opens a new, non-modal Form2 window.
            Form SerialForm = new Form2();
            SerialForm.Show();
        }

        private void pan_DriverSetup_MouseDown(object sender, MouseEventArgs e)
        {
            WindowMouseDown(sender, e);
        }

        private void pan_DriverSetup_MouseMove(object sender, MouseEventArgs e)
        {
            WindowMouseMove(sender, e);
        }

        private void pic_Logo_MouseDown(object sender, MouseEventArgs e)
        {
            WindowMouseDown(sender, e);
        }

        private void pic_Logo_MouseMove(object sender, MouseEventArgs e)
        {
            WindowMouseMove(sender, e);
        }

        private void pic_Logo_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Minimizes through code because the border and system buttons are turned off.
        /// </summary>
        private void button2but_FormMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Steps the trackbar one notch per tick; with the designer's Maximum 20, upload mode goes
        /// 0, 1 … 20 and stops at 20, while driver mode goes 20 … 0, and each end swaps the panel
        /// and label.
        /// </summary>
        private void timer_TrbSlide_Tick(object sender, EventArgs e)
        {
            if (!(_ModeSelect))
            {
                if (_ModeSelectValue <= trb_ModeSelect.Maximum)
                    _ModeSelectValue++;
                trb_ModeSelect.Value = _ModeSelectValue;

                if (_ModeSelectValue == trb_ModeSelect.Maximum)
                {
                    timer_TrbSlide.Stop();
                    txt_ModeDisplay.Text = "FirmWare Upload";
                    txt_ModeDisplay.ForeColor = Color.Coral;

                    // _ModeSelect is false here, so ModeDisplay shows the upload panel, matching
                    // the label just set.
                    ModeDisplay(_ModeSelect);
                }
            }
            else
            {
                if (_ModeSelectValue >= trb_ModeSelect.Minimum)
                    _ModeSelectValue--;
                trb_ModeSelect.Value = _ModeSelectValue;
                if (_ModeSelectValue == trb_ModeSelect.Minimum)
                {
                    timer_TrbSlide.Stop();
                    txt_ModeDisplay.Text = "Driver Setup";
                    txt_ModeDisplay.ForeColor = Color.MediumSeaGreen;


                    // _ModeSelect is true here, so the driver panel is shown.
                    ModeDisplay(_ModeSelect);
                }
            }
        }

        /// <summary>
        /// Scrolls are ignored while a slide runs; direction comes from _ModeSelectValue, not from
        /// where the thumb was dragged, so a drag from 0 to 5 snaps back to 1 on the first tick and
        /// then slides on to 20.
        /// </summary>
        private void trb_ModeSelect_Scroll(object sender, EventArgs e)
        {
            if (!timer_TrbSlide.Enabled)
            {
                if (_ModeSelectValue == 0)
                {
                    _ModeSelect = false;
                    timer_TrbSlide.Start();

                }
                else
                {
                    _ModeSelect = true;
                    timer_TrbSlide.Start();
                }
            }
        }

        /// <summary>
        /// True shows driver setup and hides the upload controls; false shows the upload panel with
        /// its buttons and clears txtConsole.
        /// </summary>
        private void ModeDisplay(Boolean _mode)
        {
            if (_mode)
            {
                pan_DriverSetup.Visible = true;
                // Both panels sit at (12, 146), so one is swapped for the other in place by
                // visibility.
                pan_DriverSetup.Location = new Point(12, 146);
                pan_FirmUpload.Visible = false;
                but_Upload.Visible = false;
                but_UploadStop.Visible = false;
            }
            else
            {
                this.txtConsole.Text = null;
                pan_FirmUpload.Visible = true;
                pan_FirmUpload.Location = new Point(12, 146);
                but_Upload.Visible = true;
                but_UploadStop.Visible = true;

                pan_DriverSetup.Visible = false;
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which holds the serial port, tooltip and
        /// timer, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout: both panels share one location, the upload and stop buttons start
        /// hidden, chip and baud start disabled, the trackbar Maximum is 20 with a 1 ms timer, and
        /// the placeholder texts "MCU", "Baud Rate" and "Firm Select" are the values MakeCommand
        /// checks for.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.cmb_SetBoard = new System.Windows.Forms.ComboBox();
            this.cmb_SetBaudlist = new System.Windows.Forms.ComboBox();
            this.but_SearchPort = new System.Windows.Forms.Button();
            this.list_Portlist = new System.Windows.Forms.ListBox();
            this.txtConsole = new System.Windows.Forms.TextBox();
            this.txtCmdLine = new System.Windows.Forms.TextBox();
            this.txtFlashFile = new System.Windows.Forms.TextBox();
            this.but_Upload = new System.Windows.Forms.Button();
            this.but_UploadStop = new System.Windows.Forms.Button();
            this.but_HexOpen = new System.Windows.Forms.Button();
            this.tssStatus = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.but_FormClose = new System.Windows.Forms.Button();
            this.button2but_FormMinimize = new System.Windows.Forms.Button();
            this.cmb_SelFirm = new System.Windows.Forms.ComboBox();
            this.ckb_CustomSet = new System.Windows.Forms.CheckBox();
            this.cmb_SetChip = new System.Windows.Forms.ComboBox();
            this.txt_FirmDescription = new System.Windows.Forms.TextBox();
            this.but_Cp210x_Setup = new System.Windows.Forms.Button();
            this.but_FTDI_Setup = new System.Windows.Forms.Button();
            this.but_CC2531_Setup = new System.Windows.Forms.Button();
            this.text_Port_cp2102 = new System.Windows.Forms.TextBox();
            this.text_Port_ftdi = new System.Windows.Forms.TextBox();
            this.text_Port_droneplug = new System.Windows.Forms.TextBox();
            this.but_DeviceInfo = new System.Windows.Forms.Button();
            this.lab_codrone = new System.Windows.Forms.Label();
            this.lab_cp210x = new System.Windows.Forms.Label();
            this.lab_downLoader = new System.Windows.Forms.Label();
            this.lab_drone = new System.Windows.Forms.Label();
            this.lab_driverSet = new System.Windows.Forms.Label();
            this.but_SerialMonitor = new System.Windows.Forms.Button();
            this.lab_FirmSet = new System.Windows.Forms.Label();
            this.lab_ProName = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer_TrbSlide = new System.Windows.Forms.Timer(this.components);
            this.trb_ModeSelect = new System.Windows.Forms.TrackBar();
            this.txt_ModeDisplay = new System.Windows.Forms.TextBox();
            this.pan_DriverSetup = new System.Windows.Forms.Panel();
            this.pic_bar3 = new System.Windows.Forms.PictureBox();
            this.pic_bar2 = new System.Windows.Forms.PictureBox();
            this.pic_bar1 = new System.Windows.Forms.PictureBox();
            this.pic_downloader_cp2102 = new System.Windows.Forms.PictureBox();
            this.pic_DroneLink = new System.Windows.Forms.PictureBox();
            this.pic_downloader_ftdi = new System.Windows.Forms.PictureBox();
            this.pic_DronePlug = new System.Windows.Forms.PictureBox();
            this.pic_PC_Arduino = new System.Windows.Forms.PictureBox();
            this.pic_PC_Drone = new System.Windows.Forms.PictureBox();
            this.pan_FirmUpload = new System.Windows.Forms.Panel();
            this.lab_FirmBoard = new System.Windows.Forms.Label();
            this.pic_FirmBoard = new System.Windows.Forms.PictureBox();
            this.pic_Logo = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.line02 = new System.Windows.Forms.PictureBox();
            this.lab_linky = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.trb_ModeSelect)).BeginInit();
            this.pan_DriverSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_downloader_cp2102)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DroneLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_downloader_ftdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DronePlug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_PC_Arduino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_PC_Drone)).BeginInit();
            this.pan_FirmUpload.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_FirmBoard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.line02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // cmb_SetBoard
            // 
            this.cmb_SetBoard.BackColor = System.Drawing.Color.FromArgb(205, 113, 219);
            this.cmb_SetBoard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmb_SetBoard.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmb_SetBoard.ForeColor = System.Drawing.Color.White;
            this.cmb_SetBoard.FormattingEnabled = true;
            this.cmb_SetBoard.Location = new System.Drawing.Point(6, 40);
            this.cmb_SetBoard.Name = "cmb_SetBoard";
            this.cmb_SetBoard.Size = new System.Drawing.Size(182, 21);
            this.cmb_SetBoard.TabIndex = 91;
            this.cmb_SetBoard.Text = "Board Select";
            this.cmb_SetBoard.TextChanged += new System.EventHandler(this.cmb_SetBoard_TextChanged);
            // 
            // cmb_SetBaudlist
            // 
            this.cmb_SetBaudlist.BackColor = System.Drawing.Color.FromArgb(57, 152, 214);
            this.cmb_SetBaudlist.Enabled = false;
            this.cmb_SetBaudlist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmb_SetBaudlist.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmb_SetBaudlist.ForeColor = System.Drawing.Color.White;
            this.cmb_SetBaudlist.FormattingEnabled = true;
            this.cmb_SetBaudlist.Location = new System.Drawing.Point(194, 66);
            this.cmb_SetBaudlist.Name = "cmb_SetBaudlist";
            this.cmb_SetBaudlist.Size = new System.Drawing.Size(112, 21);
            this.cmb_SetBaudlist.TabIndex = 92;
            this.cmb_SetBaudlist.Text = "Baud Rate";
            // 
            // but_SearchPort
            // 
            this.but_SearchPort.BackColor = System.Drawing.Color.FromArgb(57, 152, 214);
            this.but_SearchPort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_SearchPort.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.but_SearchPort.ForeColor = System.Drawing.Color.White;
            this.but_SearchPort.Location = new System.Drawing.Point(276, 27);
            this.but_SearchPort.Name = "but_SearchPort";
            this.but_SearchPort.Size = new System.Drawing.Size(56, 21);
            this.but_SearchPort.TabIndex = 89;
            this.but_SearchPort.Text = "Search";
            this.but_SearchPort.UseVisualStyleBackColor = false;
            this.but_SearchPort.Click += new System.EventHandler(this.but_SearchPort_Click);
            // 
            // list_Portlist
            // 
            this.list_Portlist.Font = new System.Drawing.Font("Consolas", 8F);
            this.list_Portlist.ForeColor = System.Drawing.Color.Black;
            this.list_Portlist.FormattingEnabled = true;
            this.list_Portlist.Location = new System.Drawing.Point(12, 21);
            this.list_Portlist.Name = "list_Portlist";
            this.list_Portlist.Size = new System.Drawing.Size(258, 82);
            this.list_Portlist.TabIndex = 88;
            // 
            // txtConsole
            // 
            this.txtConsole.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtConsole.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConsole.ForeColor = System.Drawing.Color.White;
            this.txtConsole.Location = new System.Drawing.Point(6, 195);
            this.txtConsole.Multiline = true;
            this.txtConsole.Name = "txtConsole";
            this.txtConsole.ReadOnly = true;
            this.txtConsole.Size = new System.Drawing.Size(300, 84);
            this.txtConsole.TabIndex = 94;
            // 
            // txtCmdLine
            // 
            this.txtCmdLine.BackColor = System.Drawing.Color.FromArgb(234, 255, 234);
            this.txtCmdLine.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCmdLine.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCmdLine.Location = new System.Drawing.Point(6, 249);
            this.txtCmdLine.Multiline = true;
            this.txtCmdLine.Name = "txtCmdLine";
            this.txtCmdLine.ReadOnly = true;
            this.txtCmdLine.Size = new System.Drawing.Size(299, 30);
            this.txtCmdLine.TabIndex = 96;
            this.txtCmdLine.Text = "avrdude -C avrdude.conf -patmega32 -carduino -PCOM3 -b115200 -D -U flash:w:\"C:\\Users\\sampleuser\\Desktop\\Blink\\Blink.ino.Flying.hex\":i";
            this.txtCmdLine.Visible = false;
            // 
            // txtFlashFile
            // 
            this.txtFlashFile.AllowDrop = true;
            this.txtFlashFile.BackColor = System.Drawing.Color.FromArgb(129, 211, 99);
            this.txtFlashFile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFlashFile.Enabled = false;
            this.txtFlashFile.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFlashFile.ForeColor = System.Drawing.Color.White;
            this.txtFlashFile.Location = new System.Drawing.Point(6, 168);
            this.txtFlashFile.Multiline = true;
            this.txtFlashFile.Name = "txtFlashFile";
            this.txtFlashFile.Size = new System.Drawing.Size(258, 21);
            this.txtFlashFile.TabIndex = 97;
            this.txtFlashFile.Text = "- Custom Firmware Path";
            // 
            // but_Upload
            // 
            this.but_Upload.BackColor = System.Drawing.Color.FromArgb(57, 152, 214);
            this.but_Upload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_Upload.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.but_Upload.ForeColor = System.Drawing.Color.White;
            this.but_Upload.Location = new System.Drawing.Point(276, 51);
            this.but_Upload.Name = "but_Upload";
            this.but_Upload.Size = new System.Drawing.Size(56, 21);
            this.but_Upload.TabIndex = 102;
            this.but_Upload.Text = "Upload";
            this.but_Upload.UseVisualStyleBackColor = false;
            this.but_Upload.Visible = false;
            this.but_Upload.Click += new System.EventHandler(this.but_Upload_Click);
            // 
            // but_UploadStop
            // 
            this.but_UploadStop.BackColor = System.Drawing.Color.FromArgb(57, 152, 214);
            this.but_UploadStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_UploadStop.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.but_UploadStop.ForeColor = System.Drawing.Color.White;
            this.but_UploadStop.Location = new System.Drawing.Point(276, 77);
            this.but_UploadStop.Name = "but_UploadStop";
            this.but_UploadStop.Size = new System.Drawing.Size(56, 21);
            this.but_UploadStop.TabIndex = 103;
            this.but_UploadStop.Text = "Stop";
            this.but_UploadStop.UseVisualStyleBackColor = false;
            this.but_UploadStop.Visible = false;
            this.but_UploadStop.Click += new System.EventHandler(this.but_UploadStop_Click);
            // 
            // but_HexOpen
            // 
            this.but_HexOpen.BackColor = System.Drawing.Color.FromArgb(129, 211, 99);
            this.but_HexOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_HexOpen.Font = new System.Drawing.Font("Consolas", 7F, System.Drawing.FontStyle.Bold);
            this.but_HexOpen.ForeColor = System.Drawing.Color.White;
            this.but_HexOpen.Location = new System.Drawing.Point(270, 168);
            this.but_HexOpen.Name = "but_HexOpen";
            this.but_HexOpen.Size = new System.Drawing.Size(36, 21);
            this.but_HexOpen.TabIndex = 104;
            this.but_HexOpen.Text = "...";
            this.but_HexOpen.UseVisualStyleBackColor = false;
            this.but_HexOpen.Click += new System.EventHandler(this.but_HexOpen_Click);
            // 
            // tssStatus
            // 
            this.tssStatus.AccessibleName = "";
            this.tssStatus.AutoSize = true;
            this.tssStatus.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tssStatus.Location = new System.Drawing.Point(8, 283);
            this.tssStatus.Name = "tssStatus";
            this.tssStatus.Size = new System.Drawing.Size(37, 13);
            this.tssStatus.TabIndex = 105;
            this.tssStatus.Text = "Ready";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // but_FormClose
            // 
            this.but_FormClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_FormClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.but_FormClose.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.but_FormClose.Location = new System.Drawing.Point(310, 4);
            this.but_FormClose.Name = "but_FormClose";
            this.but_FormClose.Size = new System.Drawing.Size(22, 20);
            this.but_FormClose.TabIndex = 106;
            this.but_FormClose.Text = "X";
            this.but_FormClose.UseVisualStyleBackColor = true;
            this.but_FormClose.Click += new System.EventHandler(this.but_FormClose_Click);
            // 
            // button2but_FormMinimize
            // 
            this.button2but_FormMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2but_FormMinimize.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button2but_FormMinimize.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.button2but_FormMinimize.Location = new System.Drawing.Point(282, 4);
            this.button2but_FormMinimize.Name = "button2but_FormMinimize";
            this.button2but_FormMinimize.Size = new System.Drawing.Size(22, 20);
            this.button2but_FormMinimize.TabIndex = 106;
            this.button2but_FormMinimize.Text = "-";
            this.button2but_FormMinimize.UseVisualStyleBackColor = true;
            this.button2but_FormMinimize.Click += new System.EventHandler(this.button2but_FormMinimize_Click);
            // 
            // cmb_SelFirm
            // 
            this.cmb_SelFirm.BackColor = System.Drawing.Color.FromArgb(205, 113, 219);
            this.cmb_SelFirm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmb_SelFirm.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmb_SelFirm.ForeColor = System.Drawing.Color.White;
            this.cmb_SelFirm.FormattingEnabled = true;
            this.cmb_SelFirm.Location = new System.Drawing.Point(6, 67);
            this.cmb_SelFirm.Name = "cmb_SelFirm";
            this.cmb_SelFirm.Size = new System.Drawing.Size(182, 21);
            this.cmb_SelFirm.TabIndex = 91;
            this.cmb_SelFirm.Text = "Firm Select";
            this.cmb_SelFirm.TextChanged += new System.EventHandler(this.cmb_SelFirm_TextChanged);
            this.cmb_SelFirm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmb_SelFirm_MouseDown);
            // 
            // ckb_CustomSet
            // 
            this.ckb_CustomSet.AutoSize = true;
            this.ckb_CustomSet.BackColor = System.Drawing.Color.White;
            this.ckb_CustomSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckb_CustomSet.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckb_CustomSet.Location = new System.Drawing.Point(223, 20);
            this.ckb_CustomSet.Name = "ckb_CustomSet";
            this.ckb_CustomSet.Size = new System.Drawing.Size(83, 17);
            this.ckb_CustomSet.TabIndex = 110;
            this.ckb_CustomSet.Text = "Use Custom";
            this.ckb_CustomSet.UseVisualStyleBackColor = false;
            this.ckb_CustomSet.CheckedChanged += new System.EventHandler(this.ckb_CustomSet_CheckedChanged);
            // 
            // cmb_SetChip
            // 
            this.cmb_SetChip.BackColor = System.Drawing.Color.FromArgb(57, 152, 214);
            this.cmb_SetChip.Enabled = false;
            this.cmb_SetChip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmb_SetChip.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmb_SetChip.ForeColor = System.Drawing.Color.White;
            this.cmb_SetChip.FormattingEnabled = true;
            this.cmb_SetChip.Location = new System.Drawing.Point(194, 40);
            this.cmb_SetChip.Name = "cmb_SetChip";
            this.cmb_SetChip.Size = new System.Drawing.Size(112, 21);
            this.cmb_SetChip.TabIndex = 92;
            this.cmb_SetChip.Text = "MCU";
            // 
            // txt_FirmDescription
            // 
            this.txt_FirmDescription.BackColor = System.Drawing.Color.White;
            this.txt_FirmDescription.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.txt_FirmDescription.ForeColor = System.Drawing.Color.Black;
            this.txt_FirmDescription.Location = new System.Drawing.Point(6, 93);
            this.txt_FirmDescription.Multiline = true;
            this.txt_FirmDescription.Name = "txt_FirmDescription";
            this.txt_FirmDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_FirmDescription.Size = new System.Drawing.Size(300, 69);
            this.txt_FirmDescription.TabIndex = 111;
            // 
            // but_Cp210x_Setup
            // 
            this.but_Cp210x_Setup.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.but_Cp210x_Setup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_Cp210x_Setup.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold);
            this.but_Cp210x_Setup.ForeColor = System.Drawing.Color.White;
            this.but_Cp210x_Setup.Location = new System.Drawing.Point(3, 42);
            this.but_Cp210x_Setup.Name = "but_Cp210x_Setup";
            this.but_Cp210x_Setup.Size = new System.Drawing.Size(53, 36);
            this.but_Cp210x_Setup.TabIndex = 112;
            this.but_Cp210x_Setup.Text = "CP210x Driver";
            this.but_Cp210x_Setup.UseVisualStyleBackColor = false;
            this.but_Cp210x_Setup.Click += new System.EventHandler(this.but_Cp210x_Setup_Click);
            // 
            // but_FTDI_Setup
            // 
            this.but_FTDI_Setup.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.but_FTDI_Setup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_FTDI_Setup.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold);
            this.but_FTDI_Setup.ForeColor = System.Drawing.Color.White;
            this.but_FTDI_Setup.Location = new System.Drawing.Point(3, 134);
            this.but_FTDI_Setup.Name = "but_FTDI_Setup";
            this.but_FTDI_Setup.Size = new System.Drawing.Size(53, 36);
            this.but_FTDI_Setup.TabIndex = 113;
            this.but_FTDI_Setup.Text = "FTDI Driver";
            this.but_FTDI_Setup.UseVisualStyleBackColor = false;
            this.but_FTDI_Setup.Click += new System.EventHandler(this.but_FTDI_Setup_Click);
            // 
            // but_CC2531_Setup
            // 
            this.but_CC2531_Setup.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.but_CC2531_Setup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_CC2531_Setup.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold);
            this.but_CC2531_Setup.ForeColor = System.Drawing.Color.White;
            this.but_CC2531_Setup.Location = new System.Drawing.Point(3, 218);
            this.but_CC2531_Setup.Name = "but_CC2531_Setup";
            this.but_CC2531_Setup.Size = new System.Drawing.Size(53, 36);
            this.but_CC2531_Setup.TabIndex = 114;
            this.but_CC2531_Setup.Text = "CC2531 Driver";
            this.but_CC2531_Setup.UseVisualStyleBackColor = false;
            this.but_CC2531_Setup.Click += new System.EventHandler(this.but_CC2531_Setup_Click);
            // 
            // text_Port_cp2102
            // 
            this.text_Port_cp2102.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.text_Port_cp2102.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.text_Port_cp2102.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.text_Port_cp2102.Location = new System.Drawing.Point(3, 82);
            this.text_Port_cp2102.Name = "text_Port_cp2102";
            this.text_Port_cp2102.Size = new System.Drawing.Size(53, 13);
            this.text_Port_cp2102.TabIndex = 115;
            this.text_Port_cp2102.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // text_Port_ftdi
            // 
            this.text_Port_ftdi.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.text_Port_ftdi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.text_Port_ftdi.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.text_Port_ftdi.Location = new System.Drawing.Point(3, 171);
            this.text_Port_ftdi.Name = "text_Port_ftdi";
            this.text_Port_ftdi.Size = new System.Drawing.Size(53, 13);
            this.text_Port_ftdi.TabIndex = 116;
            this.text_Port_ftdi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // text_Port_droneplug
            // 
            this.text_Port_droneplug.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.text_Port_droneplug.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.text_Port_droneplug.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.text_Port_droneplug.Location = new System.Drawing.Point(3, 257);
            this.text_Port_droneplug.Name = "text_Port_droneplug";
            this.text_Port_droneplug.Size = new System.Drawing.Size(53, 13);
            this.text_Port_droneplug.TabIndex = 117;
            this.text_Port_droneplug.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // but_DeviceInfo
            // 
            this.but_DeviceInfo.BackColor = System.Drawing.Color.DarkOrange;
            this.but_DeviceInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_DeviceInfo.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.but_DeviceInfo.ForeColor = System.Drawing.Color.White;
            this.but_DeviceInfo.Location = new System.Drawing.Point(158, 110);
            this.but_DeviceInfo.Name = "but_DeviceInfo";
            this.but_DeviceInfo.Size = new System.Drawing.Size(85, 21);
            this.but_DeviceInfo.TabIndex = 119;
            this.but_DeviceInfo.Text = "Device Info";
            this.but_DeviceInfo.UseVisualStyleBackColor = false;
            this.but_DeviceInfo.Click += new System.EventHandler(this.but_DeviceInfo_Click);
            // 
            // lab_codrone
            // 
            this.lab_codrone.AutoSize = true;
            this.lab_codrone.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_codrone.Location = new System.Drawing.Point(234, 63);
            this.lab_codrone.Name = "lab_codrone";
            this.lab_codrone.Size = new System.Drawing.Size(49, 13);
            this.lab_codrone.TabIndex = 126;
            this.lab_codrone.Text = "CoDrone";
            // 
            // lab_cp210x
            // 
            this.lab_cp210x.AutoSize = true;
            this.lab_cp210x.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_cp210x.Location = new System.Drawing.Point(234, 77);
            this.lab_cp210x.Name = "lab_cp210x";
            this.lab_cp210x.Size = new System.Drawing.Size(67, 13);
            this.lab_cp210x.TabIndex = 127;
            this.lab_cp210x.Text = "DownLoader";
            // 
            // lab_downLoader
            // 
            this.lab_downLoader.AutoSize = true;
            this.lab_downLoader.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_downLoader.Location = new System.Drawing.Point(234, 151);
            this.lab_downLoader.Name = "lab_downLoader";
            this.lab_downLoader.Size = new System.Drawing.Size(67, 13);
            this.lab_downLoader.TabIndex = 127;
            this.lab_downLoader.Text = "DownLoader";
            // 
            // lab_drone
            // 
            this.lab_drone.AutoSize = true;
            this.lab_drone.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_drone.Location = new System.Drawing.Point(234, 239);
            this.lab_drone.Name = "lab_drone";
            this.lab_drone.Size = new System.Drawing.Size(73, 13);
            this.lab_drone.TabIndex = 128;
            this.lab_drone.Text = "Rokit-Drone";
            // 
            // lab_driverSet
            // 
            this.lab_driverSet.AutoSize = true;
            this.lab_driverSet.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_driverSet.Location = new System.Drawing.Point(109, 4);
            this.lab_driverSet.Name = "lab_driverSet";
            this.lab_driverSet.Size = new System.Drawing.Size(91, 15);
            this.lab_driverSet.TabIndex = 126;
            this.lab_driverSet.Text = "Driver Setup";
            // 
            // but_SerialMonitor
            // 
            this.but_SerialMonitor.BackColor = System.Drawing.Color.DarkOrange;
            this.but_SerialMonitor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_SerialMonitor.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold);
            this.but_SerialMonitor.ForeColor = System.Drawing.Color.White;
            this.but_SerialMonitor.Location = new System.Drawing.Point(249, 110);
            this.but_SerialMonitor.Name = "but_SerialMonitor";
            this.but_SerialMonitor.Size = new System.Drawing.Size(85, 21);
            this.but_SerialMonitor.TabIndex = 134;
            this.but_SerialMonitor.Text = "Serial Monitor";
            this.but_SerialMonitor.UseVisualStyleBackColor = false;
            this.but_SerialMonitor.Click += new System.EventHandler(this.but_SerialMonitor_Click);
            // 
            // lab_FirmSet
            // 
            this.lab_FirmSet.AutoSize = true;
            this.lab_FirmSet.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_FirmSet.Location = new System.Drawing.Point(88, 4);
            this.lab_FirmSet.Name = "lab_FirmSet";
            this.lab_FirmSet.Size = new System.Drawing.Size(112, 15);
            this.lab_FirmSet.TabIndex = 126;
            this.lab_FirmSet.Text = "Firmware Upload";
            // 
            // lab_ProName
            // 
            this.lab_ProName.AutoSize = true;
            this.lab_ProName.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ProName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_ProName.Location = new System.Drawing.Point(8, 9);
            this.lab_ProName.Name = "lab_ProName";
            this.lab_ProName.Size = new System.Drawing.Size(67, 13);
            this.lab_ProName.TabIndex = 136;
            this.lab_ProName.Text = "USB Helper";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 2000;
            this.toolTip1.InitialDelay = 600;
            this.toolTip1.ReshowDelay = 200;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // timer_TrbSlide
            // 
            this.timer_TrbSlide.Interval = 1;
            this.timer_TrbSlide.Tick += new System.EventHandler(this.timer_TrbSlide_Tick);
            // 
            // trb_ModeSelect
            // 
            this.trb_ModeSelect.Location = new System.Drawing.Point(11, 88);
            this.trb_ModeSelect.Maximum = 20;
            this.trb_ModeSelect.Name = "trb_ModeSelect";
            this.trb_ModeSelect.Size = new System.Drawing.Size(122, 45);
            this.trb_ModeSelect.TabIndex = 140;
            this.trb_ModeSelect.TickFrequency = 0;
            this.trb_ModeSelect.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trb_ModeSelect.Scroll += new System.EventHandler(this.trb_ModeSelect_Scroll);
            // 
            // txt_ModeDisplay
            // 
            this.txt_ModeDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_ModeDisplay.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_ModeDisplay.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.txt_ModeDisplay.Location = new System.Drawing.Point(19, 121);
            this.txt_ModeDisplay.Name = "txt_ModeDisplay";
            this.txt_ModeDisplay.Size = new System.Drawing.Size(104, 13);
            this.txt_ModeDisplay.TabIndex = 142;
            this.txt_ModeDisplay.Text = "Driver Setup";
            this.txt_ModeDisplay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pan_DriverSetup
            // 
            this.pan_DriverSetup.Controls.Add(this.lab_driverSet);
            this.pan_DriverSetup.Controls.Add(this.but_Cp210x_Setup);
            this.pan_DriverSetup.Controls.Add(this.but_FTDI_Setup);
            this.pan_DriverSetup.Controls.Add(this.but_CC2531_Setup);
            this.pan_DriverSetup.Controls.Add(this.text_Port_cp2102);
            this.pan_DriverSetup.Controls.Add(this.pic_bar3);
            this.pan_DriverSetup.Controls.Add(this.text_Port_ftdi);
            this.pan_DriverSetup.Controls.Add(this.pic_bar2);
            this.pan_DriverSetup.Controls.Add(this.text_Port_droneplug);
            this.pan_DriverSetup.Controls.Add(this.pic_bar1);
            this.pan_DriverSetup.Controls.Add(this.pic_downloader_cp2102);
            this.pan_DriverSetup.Controls.Add(this.pictureBox4);
            this.pan_DriverSetup.Controls.Add(this.pic_DroneLink);
            this.pan_DriverSetup.Controls.Add(this.lab_drone);
            this.pan_DriverSetup.Controls.Add(this.pic_downloader_ftdi);
            this.pan_DriverSetup.Controls.Add(this.lab_downLoader);
            this.pan_DriverSetup.Controls.Add(this.pic_DronePlug);
            this.pan_DriverSetup.Controls.Add(this.lab_cp210x);
            this.pan_DriverSetup.Controls.Add(this.pic_PC_Arduino);
            this.pan_DriverSetup.Controls.Add(this.pic_PC_Drone);
            this.pan_DriverSetup.Controls.Add(this.lab_linky);
            this.pan_DriverSetup.Controls.Add(this.lab_codrone);
            this.pan_DriverSetup.Location = new System.Drawing.Point(12, 146);
            this.pan_DriverSetup.Name = "pan_DriverSetup";
            this.pan_DriverSetup.Size = new System.Drawing.Size(320, 300);
            this.pan_DriverSetup.TabIndex = 143;
            this.pan_DriverSetup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pan_DriverSetup_MouseDown);
            this.pan_DriverSetup.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pan_DriverSetup_MouseMove);
            // 
            // pic_bar3
            // 
            this.pic_bar3.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pic_bar3.Location = new System.Drawing.Point(3, 274);
            this.pic_bar3.Name = "pic_bar3";
            this.pic_bar3.Size = new System.Drawing.Size(310, 1);
            this.pic_bar3.TabIndex = 132;
            this.pic_bar3.TabStop = false;
            // 
            // pic_bar2
            // 
            this.pic_bar2.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pic_bar2.Location = new System.Drawing.Point(2, 187);
            this.pic_bar2.Name = "pic_bar2";
            this.pic_bar2.Size = new System.Drawing.Size(310, 1);
            this.pic_bar2.TabIndex = 131;
            this.pic_bar2.TabStop = false;
            // 
            // pic_bar1
            // 
            this.pic_bar1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pic_bar1.Location = new System.Drawing.Point(2, 98);
            this.pic_bar1.Name = "pic_bar1";
            this.pic_bar1.Size = new System.Drawing.Size(310, 1);
            this.pic_bar1.TabIndex = 130;
            this.pic_bar1.TabStop = false;
            // 
            // pic_downloader_cp2102
            // 
            this.pic_downloader_cp2102.BackColor = System.Drawing.Color.White;
            this.pic_downloader_cp2102.Image = global::avrdudess.Properties.Resources._22;
            this.pic_downloader_cp2102.Location = new System.Drawing.Point(73, 43);
            this.pic_downloader_cp2102.Name = "pic_downloader_cp2102";
            this.pic_downloader_cp2102.Size = new System.Drawing.Size(45, 52);
            this.pic_downloader_cp2102.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_downloader_cp2102.TabIndex = 120;
            this.pic_downloader_cp2102.TabStop = false;
            // 
            // pic_DroneLink
            // 
            this.pic_DroneLink.BackColor = System.Drawing.Color.White;
            this.pic_DroneLink.Image = global::avrdudess.Properties.Resources.module__4_;
            this.pic_DroneLink.Location = new System.Drawing.Point(128, 43);
            this.pic_DroneLink.Name = "pic_DroneLink";
            this.pic_DroneLink.Size = new System.Drawing.Size(45, 52);
            this.pic_DroneLink.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_DroneLink.TabIndex = 121;
            this.pic_DroneLink.TabStop = false;
            // 
            // pic_downloader_ftdi
            // 
            this.pic_downloader_ftdi.BackColor = System.Drawing.Color.White;
            this.pic_downloader_ftdi.Image = global::avrdudess.Properties.Resources._11;
            this.pic_downloader_ftdi.Location = new System.Drawing.Point(73, 132);
            this.pic_downloader_ftdi.Name = "pic_downloader_ftdi";
            this.pic_downloader_ftdi.Size = new System.Drawing.Size(71, 52);
            this.pic_downloader_ftdi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_downloader_ftdi.TabIndex = 122;
            this.pic_downloader_ftdi.TabStop = false;
            // 
            // pic_DronePlug
            // 
            this.pic_DronePlug.BackColor = System.Drawing.Color.White;
            this.pic_DronePlug.Image = global::avrdudess.Properties.Resources._6;
            this.pic_DronePlug.Location = new System.Drawing.Point(73, 218);
            this.pic_DronePlug.Name = "pic_DronePlug";
            this.pic_DronePlug.Size = new System.Drawing.Size(71, 52);
            this.pic_DronePlug.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_DronePlug.TabIndex = 123;
            this.pic_DronePlug.TabStop = false;
            // 
            // pic_PC_Arduino
            // 
            this.pic_PC_Arduino.BackColor = System.Drawing.Color.White;
            this.pic_PC_Arduino.Image = global::avrdudess.Properties.Resources._5;
            this.pic_PC_Arduino.Location = new System.Drawing.Point(160, 132);
            this.pic_PC_Arduino.Name = "pic_PC_Arduino";
            this.pic_PC_Arduino.Size = new System.Drawing.Size(71, 52);
            this.pic_PC_Arduino.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_PC_Arduino.TabIndex = 124;
            this.pic_PC_Arduino.TabStop = false;
            // 
            // pic_PC_Drone
            // 
            this.pic_PC_Drone.BackColor = System.Drawing.Color.White;
            this.pic_PC_Drone.Image = global::avrdudess.Properties.Resources._0;
            this.pic_PC_Drone.Location = new System.Drawing.Point(160, 218);
            this.pic_PC_Drone.Name = "pic_PC_Drone";
            this.pic_PC_Drone.Size = new System.Drawing.Size(71, 52);
            this.pic_PC_Drone.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_PC_Drone.TabIndex = 125;
            this.pic_PC_Drone.TabStop = false;
            // 
            // pan_FirmUpload
            // 
            this.pan_FirmUpload.Controls.Add(this.lab_FirmBoard);
            this.pan_FirmUpload.Controls.Add(this.pic_FirmBoard);
            this.pan_FirmUpload.Controls.Add(this.txtCmdLine);
            this.pan_FirmUpload.Controls.Add(this.txtFlashFile);
            this.pan_FirmUpload.Controls.Add(this.lab_FirmSet);
            this.pan_FirmUpload.Controls.Add(this.cmb_SetBaudlist);
            this.pan_FirmUpload.Controls.Add(this.cmb_SetChip);
            this.pan_FirmUpload.Controls.Add(this.cmb_SetBoard);
            this.pan_FirmUpload.Controls.Add(this.cmb_SelFirm);
            this.pan_FirmUpload.Controls.Add(this.ckb_CustomSet);
            this.pan_FirmUpload.Controls.Add(this.txt_FirmDescription);
            this.pan_FirmUpload.Controls.Add(this.txtConsole);
            this.pan_FirmUpload.Controls.Add(this.but_HexOpen);
            this.pan_FirmUpload.Controls.Add(this.tssStatus);
            this.pan_FirmUpload.Location = new System.Drawing.Point(12, 146);
            this.pan_FirmUpload.Name = "pan_FirmUpload";
            this.pan_FirmUpload.Size = new System.Drawing.Size(320, 300);
            this.pan_FirmUpload.TabIndex = 144;
            this.pan_FirmUpload.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pan_FirmUpload_MouseDown_1);
            this.pan_FirmUpload.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pan_FirmUpload_MouseMove_1);
            // 
            // lab_FirmBoard
            // 
            this.lab_FirmBoard.AutoSize = true;
            this.lab_FirmBoard.BackColor = System.Drawing.Color.Transparent;
            this.lab_FirmBoard.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_FirmBoard.ForeColor = System.Drawing.Color.Thistle;
            this.lab_FirmBoard.Location = new System.Drawing.Point(82, 17);
            this.lab_FirmBoard.Name = "lab_FirmBoard";
            this.lab_FirmBoard.Size = new System.Drawing.Size(27, 19);
            this.lab_FirmBoard.TabIndex = 128;
            this.lab_FirmBoard.Text = "V1";
            // 
            // pic_FirmBoard
            // 
            this.pic_FirmBoard.Location = new System.Drawing.Point(11, 10);
            this.pic_FirmBoard.Name = "pic_FirmBoard";
            this.pic_FirmBoard.Size = new System.Drawing.Size(65, 24);
            this.pic_FirmBoard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_FirmBoard.TabIndex = 127;
            this.pic_FirmBoard.TabStop = false;
            // 
            // pic_Logo
            // 
            this.pic_Logo.BackColor = System.Drawing.Color.White;
            this.pic_Logo.Image = global::avrdudess.Properties.Resources.logo;
            this.pic_Logo.Location = new System.Drawing.Point(176, 4);
            this.pic_Logo.Name = "pic_Logo";
            this.pic_Logo.Size = new System.Drawing.Size(95, 15);
            this.pic_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_Logo.TabIndex = 135;
            this.pic_Logo.TabStop = false;
            this.pic_Logo.Click += new System.EventHandler(this.pic_Logo_Click);
            this.pic_Logo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_Logo_MouseDown);
            this.pic_Logo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_Logo_MouseMove);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.pictureBox3.Location = new System.Drawing.Point(0, -1);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(341, 2);
            this.pictureBox3.TabIndex = 109;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.pictureBox2.Location = new System.Drawing.Point(0, 454);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(340, 2);
            this.pictureBox2.TabIndex = 108;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.pictureBox1.Location = new System.Drawing.Point(340, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(2, 455);
            this.pictureBox1.TabIndex = 107;
            this.pictureBox1.TabStop = false;
            // 
            // line02
            // 
            this.line02.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.line02.Location = new System.Drawing.Point(-1, 0);
            this.line02.Name = "line02";
            this.line02.Size = new System.Drawing.Size(2, 455);
            this.line02.TabIndex = 107;
            this.line02.TabStop = false;
            // 
            // lab_linky
            // 
            this.lab_linky.AutoSize = true;
            this.lab_linky.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_linky.Location = new System.Drawing.Point(234, 50);
            this.lab_linky.Name = "lab_linky";
            this.lab_linky.Size = new System.Drawing.Size(37, 13);
            this.lab_linky.TabIndex = 126;
            this.lab_linky.Text = "Linky";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.White;
            this.pictureBox4.Image = global::avrdudess.Properties.Resources.Linky;
            this.pictureBox4.Location = new System.Drawing.Point(184, 43);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(45, 52);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 121;
            this.pictureBox4.TabStop = false;
            // 
            // Form1
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(341, 455);
            this.ControlBox = false;
            this.Controls.Add(this.pan_DriverSetup);
            this.Controls.Add(this.txt_ModeDisplay);
            this.Controls.Add(this.lab_ProName);
            this.Controls.Add(this.pic_Logo);
            this.Controls.Add(this.but_SerialMonitor);
            this.Controls.Add(this.but_DeviceInfo);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.line02);
            this.Controls.Add(this.button2but_FormMinimize);
            this.Controls.Add(this.but_FormClose);
            this.Controls.Add(this.but_UploadStop);
            this.Controls.Add(this.but_Upload);
            this.Controls.Add(this.but_SearchPort);
            this.Controls.Add(this.list_Portlist);
            this.Controls.Add(this.trb_ModeSelect);
            this.Controls.Add(this.pan_FirmUpload);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "USB Helper V3";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.trb_ModeSelect)).EndInit();
            this.pan_DriverSetup.ResumeLayout(false);
            this.pan_DriverSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_downloader_cp2102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DroneLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_downloader_ftdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DronePlug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_PC_Arduino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_PC_Drone)).EndInit();
            this.pan_FirmUpload.ResumeLayout(false);
            this.pan_FirmUpload.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_FirmBoard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.line02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
