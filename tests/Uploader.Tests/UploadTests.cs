/*
 * Drives the main window's upload path as a user would: switching mode, choosing a board and
 * firmware by drop or from the bundled list, picking the socat port after Search and pressing
 * Upload. Statuses records each text the status label takes once subscribed, so tests can assert
 * the exact sequence, and Upload bundles search, pick and wait. A silent pseudo-terminal stands in
 * for a board that never answers, to check Stop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace avrdudess.Tests
{
    public class UploadTests
    {
        /// <summary>
        /// Shared hex file under the program folder, dropped as is or copied elsewhere.
        /// </summary>
        static readonly string Firmware = Window.Folder + "example/Linky/Fade.hex";

        [Fact]
        public void Upload_with_nothing_selected_lists_what_is_missing_and_starts_nothing()
        {
            using (Window window = new Window())
            {
                window.SwitchMode();
                // Subscribed before the click, so any status a started process set would be
                // recorded.
                List<string> statuses = Statuses(window);
                window.Click("but_Upload");
                // A second in which a started process would show in the status.
                Window.WaitFor(() => false, 1);

                string n = Environment.NewLine;
                // Exact match: one line per missing choice, in this order, each ending in a
                // newline, and nothing else in the console.
                Assert.Equal("- Select Port !!" + n + "- Select Board !!" + n + "- Select Baud Rate !!" + n + "- Select Firmware !!" + n, window.Console);
                Assert.Equal("", window.Get<TextBox>("txtCmdLine").Text);
                Assert.Empty(statuses);
            }
        }

        [Fact]
        public void Dropped_firmware_from_a_folder_with_a_space_uploads_to_the_port_picked_after_Search()
        {
            // The space in the folder name checks that such a path still uploads; Copy overwrites,
            // so a rerun finds the file in place.
            string dropped = Window.Folder + "my firmware/Fade.hex";
            Directory.CreateDirectory(Path.GetDirectoryName(dropped));
            File.Copy(Firmware, dropped, true);
            using (new Board(Board.Atmega328p))
            using (Window window = new Window())
            {
                window.SwitchMode();
                window.Get<ComboBox>("cmb_SetBoard").Text = "Linky";
                window.Drop(dropped);
                Assert.Equal(new[] { "Uploading...", "Ready" }, Upload(window));
                Assert.Contains("bytes of flash verified", window.Console);
            }
        }

        [Fact]
        public void Bundled_firmware_uploads_from_the_board_folder()
        {
            using (new Board(Board.Atmega328p))
            using (Window window = new Window())
            {
                window.SwitchMode();
                window.Get<ComboBox>("cmb_SetBoard").Text = "Linky";
                // Invoked directly as a left-button press, before Blink.hex is chosen from the
                // firmware list.
                window.Call("cmb_SelFirm_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                window.Get<ComboBox>("cmb_SelFirm").SelectedItem = "Blink.hex";
                Assert.Equal(new[] { "Uploading...", "Ready" }, Upload(window));
                Assert.Contains("bytes of flash verified", window.Console);
            }
        }

        [Fact]
        public void Stop_ends_an_upload_that_gets_no_answer_and_writes_nothing_without_one()
        {
            using (new Board(Board.Silent))
            using (Window window = new Window())
            {
                window.SwitchMode();
                // Stop with no upload running must write nothing to the console.
                window.Click("but_UploadStop");
                Assert.Equal("", window.Console);

                window.Get<ComboBox>("cmb_SetBoard").Text = "Linky";
                window.Drop(Firmware);
                window.Click("but_SearchPort");
                window.Get<ListBox>("list_Portlist").SelectedItem = Board.Port;
                List<string> statuses = Statuses(window);
                window.Click("but_Upload");
                Assert.True(Window.WaitFor(() => statuses.Contains("Uploading...")));
                window.Click("but_UploadStop");
                // Unstopped, avrdude tries to get in sync for about a minute.
                Assert.True(Window.WaitFor(() => statuses.Count == 2, 10));
                // Uploading... and one later status mean the stop ended the process; its marker
                // line must be in the console.
                Assert.Contains("-------- Upload Stop --------", window.Console);
            }
        }

        static List<string> Statuses(Window window)
        {
            List<string> statuses = new List<string>();
            Label status = window.Get<Label>("tssStatus");
            status.TextChanged += (sender, e) => statuses.Add(status.Text);
            return statuses;
        }

        /// <summary>
        /// Search, the stand-in board's port picked, Upload, and the statuses it went through.
        /// </summary>
        static List<string> Upload(Window window)
        {
            window.Click("but_SearchPort");
            window.Get<ListBox>("list_Portlist").SelectedItem = Board.Port;
            List<string> statuses = Statuses(window);
            window.Click("but_Upload");
            // Waits up to 60 seconds for Ready, showing the console on failure; the whole status
            // list is returned, so a caller's exact match fails on any extra status.
            Assert.True(Window.WaitFor(() => statuses.Contains("Ready"), 60), window.Console);
            return statuses;
        }
    }
}
