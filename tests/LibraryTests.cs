using System.IO;
using System.Threading;
using Xunit;
using Zalvibex;
using Zalvibex.API;

namespace Tests
{
    public class LibraryTests
    {
        [Fact]
        public void CmdProcessorWaitsForTheAnswerToTheLastCommand()
        {
            UI.List("USBDeview/QCTool.txt", "E: 090C:1000", "F: 090C:1000");
            CmdProcessor cmd = new CmdProcessor();
            cmd.SetWorkingDir = true;
            cmd.WorkingDir = Path.Combine(UI.ProgramDir, "USBDeview");
            cmd.Start(Path.Combine(UI.ProgramDir, "USBDeview", "QCTool.exe"), "");
            Assert.True(cmd.WaitForResponse("", -1));

            // The banner came before the command, so it does not answer it.
            cmd.InputCommand("X");
            System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
            Assert.False(cmd.WaitForResponse("", 300));
            Assert.InRange(watch.ElapsedMilliseconds, 250, 5000);

            cmd.InputCommand("S");
            Assert.True(cmd.WaitForResponse("F: 090C", 5000));
            Assert.EndsWith("refresh\r\nE: 090C:1000\r\nF: 090C:1000\r\n", cmd.Output);

            new Thread(() => { Thread.Sleep(200); cmd.CancelOperation(); }).Start();
            Assert.Throws<System.OperationCanceledException>(() => cmd.WaitForResponse("never", -1));

            cmd.Kill();
            UI.WaitFor(() => !cmd.IsRunning());
        }

        [Fact]
        public void LoggedEntriesReachTheLogFile()
        {
            string log = Path.Combine(UI.ProgramDir, "DriveManager.log");
            File.Delete(log);
            // Without cidsdm.dll the read fails, which is logged and answered with null.
            Assert.Null(APISD.ReadCID(3));
            Assert.False(File.Exists(log));
            Logger.WritePending();
            Assert.Contains("Error occurred trying to read CID: 3", File.ReadAllText(log));

            for (int entry = 0; entry < 100; entry++)
                Logger.LogEntry("entry " + entry);
            Assert.Contains("entry 99", File.ReadAllText(log));
        }
    }
}
