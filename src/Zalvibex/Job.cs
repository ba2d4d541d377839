using System.Collections.Generic;

namespace Zalvibex
{
    /// <summary>
    /// File systems a Format task can write. FullFAT is FAT with every sector overwritten.
    /// </summary>
    public enum FormatType { FAT, FullFAT, FAT32, NTFS, exFAT };

    /// <summary>
    /// A named list of tasks, run in order on each drive, RunCount times.
    /// </summary>
    public class Job
    {
        public enum TaskType
        {
            CopyFile, CopyAdd, CopyImage, CopyDevice, SDWriteProtect, CopyImage2,
            DataCollection, CIDReport, SerialReport,
            SetVolumeName, Format, Delete, FullErase, DoDErase,
            ResetUFD, SetVolumeLabel, WriteDiskImage, WriteDiskImage2, LoadISO, CopyFiles, WriteProtect,
            CreateLockDrive, SetDriveConfiguration, SetDriveProperties,
            CopySecure, CreateCopySecure, ResetCopySecure
        };

        public string Name;
        public List<Task> Tasks = new List<Task>();
        public int RunCount = 1;

        public Job(string Name)
        {
            this.Name = Name;
        }
    }
}
