using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalvibex;
using Zalvibex.API;

namespace RemovableDriveManager
{
    static class Program
    {
        /// <summary>
        /// Opens the job setup dialog, or the QC tool with the argument "qctool".
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The QC tool is a dialog: its Start button closes it through DialogResult.
            if (args.Length > 0 && args[0] == "qctool")
            {
                new frmQCTool().ShowDialog();
                return;
            }
            frmSetupJob frm = new frmSetupJob();
            frm.OtherDrives = GetOtherDrives();
            Application.Run(frm);
        }

        /// <summary>
        /// One USBDrive for each drive that the 2001 and the 3001 controller libraries report.
        /// </summary>
        internal static List<USBDrive> GetOtherDrives()
        {
            List<USBDrive> drives = new List<USBDrive>();
            foreach (string letter in APISMI.GetSMIDrives())
                drives.Add(new USBDrive(letter + ":\\"));
            foreach (string letter in API3S.GetLogicalDrives())
                drives.Add(new USBDrive(letter + ":\\"));
            return drives;
        }
    }
}
