using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace avrdudess.Tests
{
    public class SerialMonitorTests
    {
        [Fact]
        public void Monitor_lists_the_ports_and_shows_why_a_pty_does_not_open()
        {
            using (new Board(Board.Atmega328p))
            using (Window window = new Window())
            {
                window.Click("but_SerialMonitor");
                // Single throws unless exactly one Form2 is open.
                using (Form2 monitor = Application.OpenForms.OfType<Form2>().Single())
                {
                    ComboBox ports = Window.Field<ComboBox>(monitor, "cmb_PortList");
                    Button open = Window.Field<Button>(monitor, "but_PortOpen");
                    Assert.Equal(SerialPort.GetPortNames(), ports.Items.Cast<string>());

                    ports.SelectedItem = Board.Port;
                    open.PerformClick();
                    Assert.Contains("Inappropriate ioctl for device", Window.Field<TextBox>(monitor, "txt_Receive").Text);
                    Assert.Equal("Open", open.Text);
                }
            }
        }
    }
}
