/*
 * Checks that the main window's console uses the font family from Binggrae.ttf in the program
 * folder, and that the Upload button carries its tooltip.
 */
using System.Drawing.Text;
using System.Windows.Forms;
using Xunit;

namespace avrdudess.Tests
{
    public class StartTests
    {
        [Fact]
        public void Load_sets_the_private_font_and_the_tooltips()
        {
            using (Window window = new Window())
            using (PrivateFontCollection fonts = new PrivateFontCollection())
            {
                // Loading the file here gives the family name to compare against.
                fonts.AddFontFile(Window.Folder + "Binggrae.ttf");
                Assert.Equal(fonts.Families[0].Name, window.Get<TextBox>("txtConsole").Font.FontFamily.Name);
                Assert.Equal("Start Upload firmware", window.Get<ToolTip>("toolTip1").GetToolTip(window.Get<Button>("but_Upload")));
            }
        }
    }
}
