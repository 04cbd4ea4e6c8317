using System.Windows.Forms;

namespace avrdudess
{
    /// <summary>
    /// The console box that every part of the program writes to.
    /// </summary>
    static class Util
    {
        /// <summary>
        /// The main window. Writes are marshalled to its thread.
        /// </summary>
        public static Form UI;
        private static TextBox console;

        public static void consoleSet(TextBox textBox)
        {
            console = textBox;
        }

        /// <summary>
        /// Appends the text from any thread. BeginInvoke queues the append on the UI thread, so
        /// the caller never waits for it and writes keep their order.
        /// </summary>
        public static void consoleWrite(string text)
        {
            UI.BeginInvoke((MethodInvoker)(delegate () { console.AppendText(text); }));
        }
    }
}
