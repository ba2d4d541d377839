/*
 * Maps the parts of a source disk that are worth copying, then streams those parts one chunk at a
 * time with pending byte edits patched in. The map holds the MBR sectors, each unknown partition
 * whole, and for each FAT partition its FAT area plus the runs of chunks set in that partition's
 * chunk map. ReadNext walks the map with a region cursor and moves the disk pointer only when the
 * next sector differs from the current one. ResizePartition queues edits to the partition entry
 * and boot sector so the streamed image reports a new size. SetDisk must run before any reading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace Zalvibex.DiskManager
{
    public class DiskTranslator
    {
        private Disk SourceDisk;
        /// <summary>
        /// Regions are kept in the order they are added, and ReadNext visits them in that order.
        /// </summary>
        private List<DiskRegion> DiskMap;

        public int ChunkSize = 1024 * 1024;
        private int DiskIndex = 0;
        /// <summary>
        /// Byte offset inside DiskMap[DiskIndex] where the next read starts.
        /// </summary>
        private long RegionIndex = 0;
        /// <summary>
        /// Index of the next queued edit, and edits are used up in list order.
        /// </summary>
        private int ModsIndex = 0;
        private List<DiskMod> DiskMods;
        public string ErrorMessage = "";

        /// <summary>
        /// Sums every region's length, so overlapping regions would be counted twice.
        /// </summary>
        public long TotalBytesMapped
        {
            get
            {
                long total = 0;
                foreach (DiskRegion Current in DiskMap)
                    total += Current.Length;
                return total;
            }
        }

        public string PathToDisk
        {
            get
            {
                return SourceDisk.PathToDisk;
            }
        }

        public DiskTranslator()
        {
            SourceDisk = null;
        }

        public DiskTranslator(Disk Disk)
        {
            this.SetDisk(Disk);
        }

        /// <summary>
        /// MapDisk reads SourceDisk, so the disk must be set first; the edit list is then replaced,
        /// which drops any queued edits.
        /// </summary>
        public void SetDisk(Disk Disk)
        {
            SourceDisk = Disk;
            MapDisk();
            DiskMods = new List<DiskMod>();
            ModsIndex = 0;
        }

        public void MapDisk()
        {
            DiskMap = new List<DiskRegion>();

            // The MBR region always starts at byte 0 and covers MBRSectors whole sectors.
            if (SourceDisk.MBRSectors > 0)
            {
                DiskRegion Cur;
                Cur.StartOffset = 0;
                Cur.Length = SourceDisk.MBRSectors*SourceDisk.BytesPerSector;
                DiskMap.Add(Cur);
            }

            Logger.LogEntry("*** DISK MAP (" + SourceDisk.PathToDisk + ") ***");
            Logger.LogEntry("Cylinders: " + SourceDisk.Cylinders.ToString() + ", Heads: " + SourceDisk.Heads.ToString() + ", Sectors: " + SourceDisk.SectorsPerTrack.ToString() + ", Byts/Sec: " + SourceDisk.BytesPerSector.ToString());
            Logger.LogEntry("MBR Start: 0, MBR Sectors: " + SourceDisk.MBRSectors.ToString());
            foreach (PartitionInfo P in SourceDisk.Partitions)
            {
                if (P.FATType == FATType.Unknown)
                {
                    DiskRegion Cur;
                    Cur.StartOffset = P.pte.StartLBA * SourceDisk.BytesPerSector;
                    Cur.Length = P.pte.BlockCount * SourceDisk.BytesPerSector;
                    DiskMap.Add(Cur);
                    Logger.LogEntry("*Unknown Partition* Start: " + P.pte.StartLBA.ToString() + ", Length: " + P.pte.BlockCount.ToString());
                }
                else
                { 
                    DiskRegion FAT, Data;
                    FAT.StartOffset = P.pte.StartLBA * SourceDisk.BytesPerSector;
                    FAT.Length = P.FATLength;
                    DiskMap.Add(FAT);
                    Logger.LogEntry("*" + P.FATType + " Sectors* Start LBA: " + P.pte.StartLBA + ", Length (bytes): " + P.FATLength);
                    // Groups consecutive true entries into one region; for example, the map [true,
                    // true, false, true] gives chunks 0-2 (two chunks) and then chunks 3-4 (one
                    // chunk).
                    for (int i = 0; i < P.ChunkMap.Count; i++)
                    {
                        int j = i;
                        while(j < P.ChunkMap.Count && P.ChunkMap[j]) j++;
                        if (j > i)
                        {
                            // Data chunks are laid out right after the FAT area, so chunk i begins
                            // at FAT end + i * ChunkSize.
                            Data.StartOffset = FAT.StartOffset + FAT.Length + (long)i * SourceDisk.ChunkSize;
                            // Mapping of this partition stops at the first run whose start lies
                            // past the reported disk size.
                            if (Data.StartOffset > SourceDisk.DiskSize)
                                break;
                            Data.Length = (long)(j - i) * SourceDisk.ChunkSize;
                            DiskMap.Add(Data);
                            Logger.LogEntry("*Data Chunk(s) " + i + " - " + j  + "* Start: " + Data.StartOffset + ", Length: " + Data.Length);
                            // Together with the loop's i++, this skips entry j, which is false or
                            // past the end.
                            i = j;
                        }
                    }
                }
            }
            Logger.LogEntry("*** END DISK MAP (" + this.TotalBytesMapped + ") ***");
            Logger.WritePending();
        }

        /// <summary>
        /// Returns true with BytesRead 0 once every region has been read; otherwise it returns the
        /// read's result, and Position gives the absolute byte offset of the data.
        /// </summary>
        public bool ReadNext(IntPtr Buffer, out int BytesRead, out Int64 Position)
        {
            BytesRead = 0;
            Position = 0;
            if (this.DiskIndex == DiskMap.Count)
                return true;

            Position = DiskMap[DiskIndex].StartOffset + this.RegionIndex;
            int ToRead;
            // For example, a 2.5 MiB region with 1 MiB chunks is read as 1 MiB, 1 MiB and then 0.5
            // MiB.
            Int64 RemBytes = DiskMap[DiskIndex].Length - RegionIndex;
            if (RemBytes > (Int64)(SourceDisk.ChunkSize))
                ToRead = (int)SourceDisk.ChunkSize;
            else
                ToRead = (int)RemBytes;

            // The cursor advances before the read is tried, so a failed read does not repeat the
            // same chunk on the next call.
            RegionIndex += ToRead;
            if (RegionIndex == DiskMap[DiskIndex].Length)
            {
                DiskIndex++;
                RegionIndex = 0;
            }
            // MovePointer takes a signed sector distance from CurrentLBA, not an absolute sector.
            UInt32 Sec = (UInt32)(Position / SourceDisk.BytesPerSector);
            if(Sec != this.SourceDisk.CurrentLBA)
            {
                if (!SourceDisk.MovePointer((int)((UInt32)(Sec) - (UInt32)SourceDisk.CurrentLBA)))
                    return false;
            }
            bool Ret = SourceDisk.ReadChunk(Buffer, ToRead, out BytesRead);

            // Patches only after a successful read, and only for edits starting strictly inside
            // this chunk. The loop halts at the first edit outside the chunk, so edits must be
            // queued in ascending offset order for later ones to be reached.
            if(Ret)
            while (ModsIndex < this.DiskMods.Count && this.DiskMods[this.ModsIndex].StartOffset > Position && this.DiskMods[this.ModsIndex].StartOffset < Position + ToRead)
            {
                DiskMod Mod = DiskMods[ModsIndex];
                // Converts the disk offset to a buffer offset; for example, Position 0 with an
                // edit at 451 writes buffer bytes 451 to 453.
                int toWrite = (int)(Mod.StartOffset - Position);
                for (int i = 0; i < Mod.Length; i++)
                    Marshal.WriteByte(Buffer, toWrite + i, Mod.NewBytes[i]);
                ModsIndex++;
            }
            // Sets the message only for a failure in the final region, when the failed read was
            // that region's last chunk.
            if (!Ret && DiskIndex == DiskMap.Count)
            {
                if (RegionIndex == 0 || RegionIndex >= DiskMap[DiskIndex - 1].Length - this.SourceDisk.ChunkSize)
                    this.ErrorMessage = "Unable to read master drive. Defragment the drive and try the operation again.";
            }
            return Ret;
        }

        /// <summary>
        /// Calls Kill on the source disk, then rewinds the region and edit cursors. Queued edits
        /// are kept, so a new pass applies them again from the first one.
        /// </summary>
        public void ResetPointer()
        {
            SourceDisk.Kill();
            DiskIndex = 0;
            RegionIndex = 0;
            ModsIndex = 0;
        }

        /// <summary>
        /// Returns false for a missing disk, an index out of range, or an unknown FAT type.
        /// Otherwise it only queues edits for ReadNext and writes nothing to the disk.
        /// </summary>
        public bool ResizePartition(int PartitionIndex, long NewTotalBytes)
        {
            if (SourceDisk == null || SourceDisk.Partitions.Count <= PartitionIndex || SourceDisk.Partitions[PartitionIndex].FATType == FATType.Unknown)
                return false;

            PartitionInfo PI = SourceDisk.Partitions[PartitionIndex];
            // For example, 1,048,576,000 bytes at 512 bytes per sector gives 2,048,000 blocks.
            UInt32 uNewTotalBlocks = (UInt32)(NewTotalBytes/PI.MainFAT.BPB_BytsPerSec);

            if (SourceDisk.MBRSectors > 0)
            {
                DiskMod Mod;
                // The MBR partition table begins at byte 446 with 16-byte entries, and entry
                // offset 5 holds the 3-byte ending CHS address.
                Mod.StartOffset = 446 + PartitionIndex * 16 + 5;
                Mod.Length = 3;
                Mod.NewBytes = new byte[3];
                uint LastLBA = PI.pte.StartLBA + uNewTotalBlocks - 1;
                byte LastSector = (byte)(LastLBA%SourceDisk.SectorsPerTrack + 1);
                uint LastTrackAbs = (uint)(LastLBA + 1 - LastSector);
                byte Cyl = (byte)((LastTrackAbs % (SourceDisk.Heads * SourceDisk.SectorsPerTrack)) / SourceDisk.SectorsPerTrack);
                uint Head = (uint)(LastTrackAbs / (SourceDisk.Heads * SourceDisk.SectorsPerTrack));
                Mod.NewBytes[0] = Cyl;
                Mod.NewBytes[1] = (byte)(LastSector | ((Head & 0x300) >> 2));
                Mod.NewBytes[2] = (byte)(Head & 0xFF);
                DiskMods.Add(Mod);
                DiskMod Mod2;

                // Entry offset 12 holds the 32-bit sector count, written in the machine's byte
                // order by BitConverter.
                Mod2.StartOffset = 446 + PartitionIndex * 16 + 12;
                Mod2.Length = 4;
                Mod2.NewBytes = BitConverter.GetBytes(uNewTotalBlocks);
                DiskMods.Add(Mod2);
            }


            // Offset 32 is the 32-bit total-sector field of the boot sector, and offset 19 is the
            // 16-bit field. FAT12 and FAT16 use the 16-bit field when the new count fits in it.
            int fatOffset = 32;
            int fatSize = 4;
            if ((PI.FATType == FATType.FAT12 || PI.FATType == FATType.FAT16) && uNewTotalBlocks <= 0xFFFF)
            {
                fatOffset = 19;
                fatSize = 2;
            }

            DiskMod Mod3;
            // The boot sector is the partition's first sector, so the field offset is added to the
            // partition's byte start.
            Mod3.StartOffset = SourceDisk.Partitions[PartitionIndex].pte.StartLBA * SourceDisk.BytesPerSector + fatOffset;
            Mod3.Length = fatSize;
            Mod3.NewBytes = new byte[fatSize];
            if (fatSize == 2)
                Mod3.NewBytes = BitConverter.GetBytes((UInt16)uNewTotalBlocks);
            else
                Mod3.NewBytes = BitConverter.GetBytes(uNewTotalBlocks);
            DiskMods.Add(Mod3);
            // A FAT32 volume with a backup boot sector gets the same bytes at BPB_BkBootSec
            // sectors past the main boot sector.
            if (PI.FATType == FATType.FAT32 && PI.ExtFAT.BPB_BkBootSec > 0)
            {
                DiskMod Mod4;
                Mod4.StartOffset = Mod3.StartOffset + (long)PI.ExtFAT.BPB_BkBootSec * SourceDisk.BytesPerSector;
                Mod4.Length = Mod3.Length;
                Mod4.NewBytes = new byte[Mod3.Length];
                Array.Copy(Mod3.NewBytes, Mod4.NewBytes, Mod3.Length);
                DiskMods.Add(Mod4);
            }
            return true;
        }
    }
}
