/*
 * Tests the port search button. The port list must equal the system's serial ports in the same
 * order, and three adapter boxes must get COM names taken from device names in devices.txt. Each
 * test writes that file before searching, and Dispose deletes it after every test, so no device
 * list reaches the next test.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace avrdudess.Tests
{
    /// <summary>
    /// Each test writes the devices that the WMI stand-in reads beside the program.
    /// </summary>
    public class PortSearchTests : IDisposable
    {
        /// <summary>
        /// Built by plain concatenation, so Window.Folder must end with a path separator. The file
        /// has to sit beside the program, where ManagementObjectSearcher looks for it.
        /// </summary>
        static readonly string Devices = Window.Folder + "devices.txt";

        public void Dispose()
        {
            File.Delete(Devices);
        }

        [Fact]
        public void Search_lists_the_system_ports_and_the_adapters_in_the_device_inventory()
        {
            // One device per adapter: CP210x for cp2102, USB Serial Port for ftdi, DroneFighter
            // for droneplug. Each box is expected to get the COM name in that line's parentheses.
            File.WriteAllLines(Devices, new[]
            {
                "Win32_PnPEntity\tSilicon Labs CP210x USB to UART Bridge (COM3)",
                "Win32_PnPEntity\tUSB Serial Port (COM4)",
                "Win32_PnPEntity\tDroneFighter Link (COM5)",
            });
            // The Board stays open for the whole test, and its Port is expected among the listed
            // ports.
            using (new Board(Board.Silent))
            using (Window window = new Window())
            {
                window.Click("but_SearchPort");
                // Assert.Equal on sequences checks count and order, so the list must match
                // GetPortNames item for item.
                Assert.Equal(SerialPort.GetPortNames(), window.Get<ListBox>("list_Portlist").Items.Cast<string>());
                Assert.Contains(Board.Port, window.Get<ListBox>("list_Portlist").Items.Cast<string>());
                Assert.Equal("COM3", window.Get<TextBox>("text_Port_cp2102").Text);
                Assert.Equal("COM4", window.Get<TextBox>("text_Port_ftdi").Text);
                Assert.Equal("COM5", window.Get<TextBox>("text_Port_droneplug").Text);
            }
        }

        [Theory]
        // A Win32_PnPEntity match, even on the second name, wins over a Win32_SerialPort one;
        // Win32_SerialPort fills a box that Win32_PnPEntity leaves empty; no match reads "Not Found".
        [InlineData(new[] { "Win32_SerialPort\tUSB Serial Port (COM1)", "Win32_PnPEntity\tUSB 직렬 장치 (COM2)", "Win32_SerialPort\tSilicon Labs Bridge (COM3)" },
            "COM2", "COM3", "Not Found")]
        // Within a source the first name wins over the second, wherever it stands.
        [InlineData(new[] { "Win32_PnPEntity\tUSB 직렬 장치 (COM1)", "Win32_PnPEntity\tUSB Serial Port (COM2)", "Win32_PnPEntity\tCP210x Bridge (COM3)",
            "Win32_PnPEntity\tSilicon Labs Bridge (COM4)", "Win32_PnPEntity\tRemoTI Network (COM5)", "Win32_PnPEntity\tDroneFighter Link (COM6)" },
            "COM2", "COM4", "COM6")]
        // Within a pass the last match wins.
        [InlineData(new[] { "Win32_PnPEntity\tUSB Serial Port (COM1)", "Win32_PnPEntity\tUSB Serial Port (COM2)" },
            "COM2", "Not Found", "Not Found")]
        public void Adapter_boxes_follow_the_search_order(string[] devices, string ftdi, string cp2102, string droneplug)
        {
            // WriteAllLines replaces any earlier file, so each row sees only its own devices.
            File.WriteAllLines(Devices, devices);
            using (Window window = new Window())
            {
                window.Click("but_SearchPort");
                Assert.Equal(ftdi, window.Get<TextBox>("text_Port_ftdi").Text);
                Assert.Equal(cp2102, window.Get<TextBox>("text_Port_cp2102").Text);
                Assert.Equal(droneplug, window.Get<TextBox>("text_Port_droneplug").Text);
            }
        }

        [Fact]
        public void Search_lists_every_system_port_whether_the_device_manager_has_more_COM_entries_or_fewer()
        {
            using (new Board(Board.Silent))
            using (Window window = new Window())
            {
                string[] ports = SerialPort.GetPortNames();
                // Writes COM1 up to two past the port count, e.g. 4 entries for 2 system ports, so
                // the inventory has more COM entries than there are ports.
                File.WriteAllLines(Devices, Enumerable.Range(1, ports.Length + 2).Select(n => "Win32_PnPEntity\tUSB Serial Port (COM" + n + ")"));
                window.Click("but_SearchPort");
                Assert.Equal(ports, window.Get<ListBox>("list_Portlist").Items.Cast<string>());

                // One entry, naming the last system port: that port still gets its description.
                string last = ports[ports.Length - 1];
                File.WriteAllLines(Devices, new[] { "Win32_PnPEntity\tUSB Serial Port (COM9) (" + last + ")" });
                window.Click("but_SearchPort");
                // With last = COM3, the expected item is COM3, a tab, then the name up to the
                // final opening parenthesis with its trailing space kept. The port is taken from
                // the last parentheses, not from the COM9 inside the name.
                Assert.Equal(last + "\tUSB Serial Port (COM9) ", window.Get<ListBox>("list_Portlist").Items.Cast<string>().Last());
            }
        }
    }
}
