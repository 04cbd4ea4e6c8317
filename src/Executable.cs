using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace avrdudess
{
    /// <summary>
    /// Runs an external program without blocking the window and writes what it prints to the
    /// console box as it comes.
    /// </summary>
    class Executable
    {
        public enum OutputTo
        {
            Console
        }

        public event EventHandler OnProcessStart;
        public event EventHandler OnProcessEnd;

        /// <summary>
        /// The program's full path, found by the subclass; null when there is none.
        /// </summary>
        protected string binary;
        private Process process;

        /// <summary>
        /// cmdLine begins with the program name, and the rest is handed over as the arguments.
        /// A worker thread runs the process and raises both events, so a handler that Invokes
        /// onto the UI thread cannot deadlock it.
        /// </summary>
        public void launch(string cmdLine, OutputTo outputTo)
        {
            if (binary == null)
                return;

            int space = cmdLine.IndexOf(' ');
            ProcessStartInfo info = new ProcessStartInfo(binary, space < 0 ? "" : cmdLine.Substring(space + 1));
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;

            Thread worker = new Thread(() => run(info));
            worker.IsBackground = true;
            worker.Start();
        }

        private void run(ProcessStartInfo info)
        {
            Process p = Process.Start(info);
            process = p;
            OnProcessStart?.Invoke(this, EventArgs.Empty);

            Thread stdout = pass(p.StandardOutput);
            Thread stderr = pass(p.StandardError);
            stdout.Join();
            stderr.Join();
            p.WaitForExit();

            process = null;
            OnProcessEnd?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Reads whatever has arrived, not whole lines, so progress bars show while they grow.
        /// </summary>
        private static Thread pass(StreamReader reader)
        {
            Thread t = new Thread(() =>
            {
                char[] buffer = new char[256];
                int n;
                while ((n = reader.Read(buffer, 0, buffer.Length)) > 0)
                    Util.consoleWrite(new string(buffer, 0, n));
            });
            t.IsBackground = true;
            t.Start();
            return t;
        }

        /// <summary>
        /// Ends the running process; OnProcessEnd follows from the worker thread. False when none
        /// runs.
        /// </summary>
        public bool kill()
        {
            Process p = process;
            if (p == null || p.HasExited)
                return false;
            p.Kill();
            return true;
        }
    }
}
