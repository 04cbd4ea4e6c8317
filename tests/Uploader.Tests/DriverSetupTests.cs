using System;
using System.IO;
using Xunit;

namespace avrdudess.Tests
{
    /// <summary>
    /// The build puts the stand-in at each program's path; it logs to stand-ins.log in the
    /// working folder that it is started in.
    /// </summary>
    public class DriverSetupTests : IDisposable
    {
        static readonly string Log = Window.Folder + "stand-ins.log";

        public DriverSetupTests()
        {
            File.Delete(Log);
        }

        public void Dispose()
        {
            File.Delete(Log);
        }

        [Theory]
        [InlineData("but_FTDI_Setup", "CDM21216_Setup.exe started", "\\CDM21216_Setup.exe")]
        [InlineData("but_CC2531_Setup", "driver.bat started", "")]
        [InlineData("but_DeviceInfo", "devmgmt.msc started", "")]
        public void Button_starts_its_program(string button, string logged, string console)
        {
            using (Window window = new Window())
            {
                window.Click(button);
                Assert.True(Window.WaitFor(() => File.Exists(Log) && File.ReadAllText(Log).Contains(logged), 10));
                Assert.Contains(console, window.Console);
            }
        }
    }
}
