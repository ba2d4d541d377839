using System;
using System.Collections.Generic;
using System.IO;

namespace Zalvibex
{
    /// <summary>
    /// Keeps timestamped entries pending and appends them to DriveManager.log beside the program.
    /// Pending entries are written by WritePending, once MAX_PENDING of them wait, and when the
    /// program exits.
    /// </summary>
    public static class Logger
    {
        const int MAX_PENDING = 100;
        private static List<string> Pending = new List<string>();
        private static string LogPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DriveManager.log");

        static Logger()
        {
            AppDomain.CurrentDomain.ProcessExit += delegate { WritePending(); };
        }

        public static void LogEntry(string Entry)
        {
            bool bFull;
            lock (Pending)
            {
                Pending.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + Entry);
                bFull = Pending.Count >= MAX_PENDING;
            }
            if (bFull)
                WritePending();
        }

        public static void WritePending()
        {
            lock (Pending)
            {
                if (Pending.Count == 0)
                    return;
                File.AppendAllLines(LogPath, Pending);
                Pending.Clear();
            }
        }
    }
}
