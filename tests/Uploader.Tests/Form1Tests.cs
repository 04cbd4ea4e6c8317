/*
 * Tests the main window by changing its controls, or calling its handlers by name through the
 * Window helper, then checking what the form shows. Each test makes its own Window in a using
 * block, so it is disposed at the end even when an assertion fails.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace avrdudess.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Each row gives a board name and the chip, speed and label expected after choosing it.
        /// The Rokit row expects an empty label.
        /// </summary>
        [Theory]
        [InlineData("SmartInventor V1", "Atmega32", "57600", "V1")]
        [InlineData("Rokit Controller", "Atmega328p", "57600", "")]
        public void Board_select_sets_chip_baud_and_label(string board, string chip, string baud, string label)
        {
            using (Window window = new Window())
            {
                // Only Text is set, so the assertions expect the text change alone to fill the
                // chip, speed and label.
                window.Get<ComboBox>("cmb_SetBoard").Text = board;
                Assert.Equal(chip, window.Get<ComboBox>("cmb_SetChip").Text);
                Assert.Equal(baud, window.Get<ComboBox>("cmb_SetBaudlist").Text);
                Assert.Equal(label, window.Get<Label>("lab_FirmBoard").Text);
            }
        }

        [Fact]
        public void Bundled_firmware_list_and_its_description()
        {
            using (Window window = new Window())
            {
                ComboBox firmware = window.Get<ComboBox>("cmb_SelFirm");
                TextBox description = window.Get<TextBox>("txt_FirmDescription");
                window.Get<ComboBox>("cmb_SetBoard").Text = "Linky";
                // The test expects the mouse-down handler to fill the list, so it calls that
                // handler directly with one left click.
                window.Call("cmb_SelFirm_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal("- Custom Firmware", firmware.Items[0]);
                // Entries after the first are sorted before comparing, so the order in which the
                // files were listed does not matter.
                Assert.Equal(new[] { "Blink.hex", "Fade.hex" }, firmware.Items.Cast<string>().Skip(1).OrderBy(name => name));

                firmware.SelectedItem = "Blink.hex";
                // Blink's expected text ends with a newline. Fade has no description, and the box
                // is expected to empty rather than keep Blink's text.
                Assert.Equal("Blinks the LED on pin 13." + Environment.NewLine, description.Text);
                firmware.SelectedItem = "Fade.hex";
                Assert.Equal("", description.Text);
            }
        }

        [Fact]
        public void Dropped_hex_becomes_the_custom_firmware_and_other_files_are_ignored()
        {
            using (Window window = new Window())
            {
                TextBox flashFile = window.Get<TextBox>("txtFlashFile");
                ComboBox firmware = window.Get<ComboBox>("cmb_SelFirm");
                // A dropped .txt file is expected to change nothing: the path box keeps its
                // placeholder and the selection stays Firm Select.
                window.Drop(Window.Folder + "example/Linky/Blink_description.txt");
                Assert.Equal("- Custom Firmware Path", flashFile.Text);
                Assert.Equal("Firm Select", firmware.Text);

                // A dropped .hex file puts its full path in the box and switches the selection to
                // the custom entry.
                window.Drop(Window.Folder + "example/Linky/Fade.hex");
                Assert.Equal(Window.Folder + "example/Linky/Fade.hex", flashFile.Text);
                Assert.Equal("- Custom Firmware", firmware.Text);
            }
        }

        [Fact]
        public void Use_Custom_swaps_the_chip_and_baud_lists_with_board_and_firmware()
        {
            using (Window window = new Window())
            {
                CheckBox custom = window.Get<CheckBox>("ckb_CustomSet");
                Control[] own = { window.Get<ComboBox>("cmb_SetChip"), window.Get<ComboBox>("cmb_SetBaudlist") };
                Control[] board = { window.Get<ComboBox>("cmb_SetBoard"), window.Get<ComboBox>("cmb_SelFirm") };

                custom.Checked = true;
                Assert.All(own, list => Assert.True(list.Enabled));
                Assert.All(board, list => Assert.False(list.Enabled));
                custom.Checked = false;
                Assert.All(own, list => Assert.False(list.Enabled));
                Assert.All(board, list => Assert.True(list.Enabled));
            }
        }

        [Fact]
        public void Mode_bar_slides_between_Driver_Setup_and_Firmware_Upload()
        {
            using (Window window = new Window())
            {
                TrackBar bar = window.Get<TrackBar>("trb_ModeSelect");
                window.SwitchMode();
                // The first switch is expected to land on 20 and the second back on 0, each
                // showing only its own panel.
                Assert.Equal(20, bar.Value);
                Assert.True(window.Get<Panel>("pan_FirmUpload").Visible);
                Assert.False(window.Get<Panel>("pan_DriverSetup").Visible);
                Assert.True(window.Get<Button>("but_Upload").Visible);
                Assert.True(window.Get<Button>("but_UploadStop").Visible);

                window.SwitchMode();
                Assert.Equal(0, bar.Value);
                Assert.True(window.Get<Panel>("pan_DriverSetup").Visible);
                Assert.False(window.Get<Panel>("pan_FirmUpload").Visible);
            }
        }

        [Fact]
        public void Window_minimizes_and_moves_with_a_drag()
        {
            using (Window window = new Window())
            {
                Point start = window.Form.Location;
                // Down at (10,5) then a move to (14,8) is a drag of (4,3), so the window is
                // expected to shift 4 right and 3 down.
                window.Call("Form1_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 5, 0));
                window.Call("Form1_MouseMove", new MouseEventArgs(MouseButtons.Left, 0, 14, 8, 0));
                Assert.Equal(new Point(start.X + 4, start.Y + 3), window.Form.Location);

                window.Click("button2but_FormMinimize");
                // Minimizing may not show at once, so WaitFor polls the state with a limit of 5.
                Assert.True(Window.WaitFor(() => window.Form.WindowState == FormWindowState.Minimized, 5));
            }
        }
    }
}
