using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace avrdudess.Tests
{
    /// <summary>
    /// Form1 created and shown as Program does, from the program's folder as the start command
    /// runs it. Private members are reached by reflection.
    /// </summary>
    sealed class Window : IDisposable
    {
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
        public readonly Form1 Form;

        /// <summary>
        /// The test host's domain gives its folder without the trailing separator that the
        /// program's own start gives and that Form1's paths expect. Mono's domain keeps its setup
        /// object, so the folder is set there.
        /// </summary>
        static Window()
        {
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            setup.ApplicationBase = Folder;
        }

        public Window()
        {
            Environment.CurrentDirectory = Folder;
            Form = new Form1();
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string field)
        {
            return Field<T>(Form, field);
        }

        public static T Field<T>(Form form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public void Call(string handler, EventArgs e)
        {
            typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { Form, e });
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
            Application.DoEvents();
        }

        public string Console => Get<TextBox>("txtConsole").Text;

        public void Drop(string file)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, new[] { file });
            Call("Form1_DragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        /// <summary>
        /// Slides the mode bar to the other end, as a scroll does, and waits until it is there.
        /// </summary>
        public void SwitchMode()
        {
            Call("trb_ModeSelect_Scroll", EventArgs.Empty);
            Assert.True(WaitFor(() => !Get<System.Windows.Forms.Timer>("timer_TrbSlide").Enabled));
        }

        /// <summary>
        /// Keeps the window's messages flowing until done() holds or the time is up.
        /// </summary>
        public static bool WaitFor(Func<bool> done, int seconds = 30)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.Now > until)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }

    /// <summary>
    /// socat gives a serial device, /dev/ttyUSB0, to what stands behind it, as the README starts
    /// the stand-in board.
    /// </summary>
    sealed class Board : IDisposable
    {
        public const string Port = "/dev/ttyUSB0";
        public static readonly string Atmega328p = "EXEC:\"mono " + Window.Folder + "Board.exe 1e950f\"";
        public const string Silent = "PTY,raw,echo=0";
        private readonly Process socat;

        public Board(string behind)
        {
            socat = Process.Start(new ProcessStartInfo("socat", "PTY,link=" + Port + ",raw,echo=0 " + behind) { UseShellExecute = false });
            Assert.True(Window.WaitFor(() => File.Exists(Port), 10));
        }

        /// <summary>
        /// SIGTERM, so that socat removes its link.
        /// </summary>
        public void Dispose()
        {
            Process.Start("kill", socat.Id.ToString()).WaitForExit();
            socat.WaitForExit();
        }
    }
}
