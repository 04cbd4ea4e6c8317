using System;
using System.IO;

namespace avrdudess
{
    class Avrdude : Executable
    {
        /// <summary>
        /// Looks for the avrdude program in the program's folder first, then in each PATH folder.
        /// </summary>
        public void load()
        {
            string name = Environment.OSVersion.Platform == PlatformID.Win32NT ? "avrdude.exe" : "avrdude";
            string folders = AppDomain.CurrentDomain.BaseDirectory + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH");

            foreach (string folder in folders.Split(Path.PathSeparator))
            {
                string file = Path.Combine(folder, name);
                if (File.Exists(file))
                {
                    binary = file;
                    return;
                }
            }
            Util.consoleWrite("avrdude not found in " + folders + Environment.NewLine);
        }
    }
}
