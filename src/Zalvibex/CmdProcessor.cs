using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace Zalvibex
{
    /// <summary>
    /// Runs a console program with its standard input and output redirected, collects all that
    /// it writes, and waits for expected text in its answer to the last command.
    /// </summary>
    public class CmdProcessor
    {
        public bool SetWorkingDir = false;
        public string WorkingDir = "";

        private Process CmdProcess;
        private StringBuilder OutputBuffer = new StringBuilder();
        // Where the output that answers the last command begins.
        private int ResponseStart = 0;
        private volatile bool Cancelled = false;

        public string Output
        {
            get { lock (OutputBuffer) return OutputBuffer.ToString(); }
        }

        public void Start(string Program, string Arguments)
        {
            // As CreateProcess does, a relative program is looked for beside this program first.
            string besideProgram = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LocalPath(Program));
            ProcessStartInfo info = new ProcessStartInfo(File.Exists(besideProgram) ? besideProgram : Program, Arguments);
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            if (SetWorkingDir)
                info.WorkingDirectory = LocalPath(WorkingDir);

            CmdProcess = Process.Start(info);
            Thread reader = new Thread(ReadOutput);
            reader.IsBackground = true;
            reader.Start(CmdProcess.StandardOutput);
        }

        /// <summary>
        /// The path with this system's separator in place of the backslashes callers write.
        /// </summary>
        private static string LocalPath(string Path)
        {
            return Path.Replace('\\', System.IO.Path.DirectorySeparatorChar);
        }

        private void ReadOutput(object Reader)
        {
            char[] buffer = new char[4096];
            int count;
            while ((count = ((StreamReader)Reader).Read(buffer, 0, buffer.Length)) > 0)
            {
                lock (OutputBuffer)
                {
                    OutputBuffer.Append(buffer, 0, count);
                    Monitor.PulseAll(OutputBuffer);
                }
            }
        }

        public void InputCommand(string Command)
        {
            lock (OutputBuffer)
                ResponseStart = OutputBuffer.Length;
            CmdProcess.StandardInput.WriteLine(Command);
            CmdProcess.StandardInput.Flush();
        }

        /// <summary>
        /// True once the output after the last command contains Expected ("" matches any
        /// output); false when Timeout milliseconds pass first (-1 waits without limit).
        /// CancelOperation ends the wait with an OperationCanceledException.
        /// </summary>
        public bool WaitForResponse(string Expected, int Timeout)
        {
            Stopwatch watch = Stopwatch.StartNew();
            lock (OutputBuffer)
            {
                while (true)
                {
                    string response = OutputBuffer.ToString(ResponseStart, OutputBuffer.Length - ResponseStart);
                    if (Expected == "" ? response.Length > 0 : response.Contains(Expected))
                        return true;
                    if (Cancelled)
                        throw new OperationCanceledException();
                    int wait = 100;
                    if (Timeout >= 0)
                    {
                        wait = Math.Min(wait, Timeout - (int)watch.ElapsedMilliseconds);
                        if (wait <= 0)
                            return false;
                    }
                    Monitor.Wait(OutputBuffer, wait);
                }
            }
        }

        public void CancelOperation()
        {
            Cancelled = true;
            lock (OutputBuffer)
                Monitor.PulseAll(OutputBuffer);
        }

        public bool IsRunning()
        {
            return CmdProcess != null && !CmdProcess.HasExited;
        }

        public void Kill()
        {
            CmdProcess.Kill();
        }
    }
}
