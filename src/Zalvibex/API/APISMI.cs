/*
 * A P/Invoke wrapper over a native controller library that addresses each drive by the ASCII code
 * of its drive letter's first character. Layout changes follow one pattern:
 * DoGetDiskCurrentModeDLL reads the total, public, security, independent-LUN and reserved-area
 * sector counts, the code derives new counts, and SetDiskCurrentModeDLL applies them together with
 * a DiskMode value. Success is a return of ReturnCode.ERR_NO_FAIL (1), not zero. A reserved-area
 * count of exactly 0x1000 or 0x1400 marks the two hidden-area layouts that ResetUFD, Set2LUN,
 * IsCopySecure and IsLockDrive recognise. Write protection is addressed through the drive's serial
 * number instead of its letter.
 */
using System;

using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;

namespace Zalvibex.API
{
    public static class APISMI
    {
        [DllImport("Ctl2001.dll", EntryPoint="GetLibraryVersionDLL", SetLastError=true)]
        [return: MarshalAs(UnmanagedType.LPStr)]
		private static extern string GetLibraryVersionDLL();

        /// <summary>
        /// Fills the 26-byte buffer with one ASCII drive letter per entry and returns how many
        /// entries it filled; GetSMIDrives passes zero pointers for the vendor and product
        /// arguments.
        /// </summary>
        [DllImport("Ctl2001.dll", EntryPoint="GetSysInfoDLL", SetLastError=true)]
		private static extern Int32 GetSysInfoDLL([MarshalAs(UnmanagedType.LPArray, SizeConst = 26)]byte[] szLetters, IntPtr VendorStr, IntPtr ProductStr);

        [DllImport("Ctl2001.dll", EntryPoint="GetUSBVIDPIDDLL", SetLastError=true)]
		private static extern bool GetUSBVIDPIDDLL(byte cLetter, out Int32 nVID, out Int32 nPID);

        [DllImport("Ctl2001.dll", EntryPoint="GetSerialNumberDLL", SetLastError=true)]
		private static extern bool GetSerialNumberDLL(System.Text.StringBuilder SerialNum, byte cLetter);

        [DllImport("Ctl2001.dll", EntryPoint="EnableWriteProtectLunXDLL", SetLastError=true)]
		private static extern bool EnableWriteProtectLunXDLL(string SerialNum, int LunNum);

        [DllImport("Ctl2001.dll", EntryPoint="DisableWriteProtectLunXDLL", SetLastError=true)]
		private static extern bool DisableWriteProtectLunXDLL(string SerialNum, int LunNum);

        [DllImport("Ctl2001.dll", EntryPoint="UpdateVIDPIDDLL", SetLastError=true)]
		private static extern bool UpdateVIDPIDDLL(byte cLetter, string VID, string PID);

        [DllImport("Ctl2001.dll", EntryPoint="UpdateSCSIVendorProductDLL", SetLastError=true)]
		private static extern bool UpdateSCSIVendorProductDLL(byte cLetter, string Vendor, string Product);

        [DllImport("Ctl2001.dll", EntryPoint="UpdateUSBVendorProductDLL", SetLastError = true)]
		private static extern bool UpdateUSBVendorProductDLL(byte cLetter, string Vendor, string Product);

		[DllImport("Ctl2001.dll", EntryPoint="UpdateSerialNumberDLL", SetLastError=true)]
		private static extern bool UpdateSerialNumberDLL(byte cLetter, string SerialNumber, Int32 SN_length, Int32 Pre_Length);

        /// <summary>
        /// Reports the drive's current sector counts through the out parameters. The
        /// layout-changing methods compare its return with ERR_NO_FAIL; IsCopySecure and
        /// IsLockDrive ignore it.
        /// </summary>
        [DllImport("Ctl2001.dll", EntryPoint="DoGetDiskCurrentModeDLL", SetLastError = true)]
		private static extern Int32 DoGetDiskCurrentModeDLL(out UInt32 nTotalLBA, out UInt32 nPublicLBA, out UInt32 nSecurityLBA, out UInt32 nIndLunLBA, out UInt32 nResvAreaLBA, out byte bSWWriteProtect, byte cLetter);

        /// <summary>
        /// Takes the public, security, independent-LUN and reserved-area sector counts, then the
        /// DiskMode value. Every caller here passes 0 for security and IntPtr.Zero for the window.
        /// </summary>
        [DllImport("Ctl2001.dll", EntryPoint="SetDiskCurrentModeDLL", SetLastError = true)]
		private static extern Int32 SetDiskCurrentModeDLL(UInt32 unPublicLBA, UInt32 unSecurityLBA, UInt32 unIndLunLBA, UInt32 unResvAreaLBA, UInt32 nCurrentMode, byte cLetter, IntPtr pWnd);

        /// <summary>
        /// The window handle passed here is the one whose HiddenWindow watches for progress and
        /// result messages; the ref int is a separate progress slot for each drive.
        /// </summary>
        [DllImport("Ctl2001.dll", EntryPoint="WriteToCDROM_MultiExDLL", SetLastError=true)]
		private static extern bool WriteToCDROM_MultiExDLL(string FilePathName, bool BlockingMode, byte cLetter, IntPtr pWnd, ref int nProgress);

        [DllImport("Ctl2001.dll", EntryPoint="ResvAreaReadDLL", SetLastError=true)]
		private static extern bool ResvAreaReadDLL(byte cLetter, UInt32 unLBA, UInt32 unLength, IntPtr Buf);

        [DllImport("Ctl2001.dll", EntryPoint="ResvAreaWriteDLL", SetLastError=true)]
		private static extern bool ResvAreaWriteDLL(byte cLetter, UInt32 unLBA, UInt32 unLength, IntPtr Buf);

        [DllImport("Ctl2001.dll", EntryPoint="DoSinglePartitionFormatDLL", SetLastError=true)]
        private static extern Int32 DoSinglePartitionFormatDLL(byte cLetter, byte bWhichOne, [MarshalAs(UnmanagedType.LPStr)] string sDiskLabel);

        /// <summary>
        /// Status codes returned by the Int32 imports. Success is 1, so callers compare against
        /// ERR_NO_FAIL and treat zero, or any other value, as failure.
        /// </summary>
        private enum ReturnCode {
	        ERR_NO_FAIL			    =	1,		    // No Failures.
	        ERR_MODE_NOT_SUPPORT	=	16,	            // Mode Not Support.
	        ERR_OPENDISK_FAIL		=	17,	            // Open Disk Fail.
	        ERR_RESVAREA_OVER		=	18,	            // ResvArea Over.
	        ERR_SWWRITEPROTECT		=	19,	            // SW Write Protect On.
            ERR_CHOOSE_WRONG_OPTION =   20              // User choose wrong options in APISMI::SetDiskCurrentModeDLL().
        };

        /// <summary>
        /// Passed to SetDiskCurrentModeDLL as a plain UInt32, so the drive receives the numeric
        /// values, not the names. Renumbering them changes the layout that is requested.
        /// </summary>
        private enum DiskMode {
			Initialize_1LUN = 0,
			PublicSecurity_1LUN = 1,			// Create 1 standard storage in LUN0, 1 Security storage in LUN1.			
			CDPublic_2LUN = 2,				// Create 1 virtual CD-ROM in LUN0, 1 standard storage in LUN1.			
			PublicSecurity_2LUN = 3,
			CDPublicSecurity_2LUN = 4,			// Create 1 virtual CD-ROM in LUN0, 1 standard storage in LUN1, 1 Security storage in ResvArea1.			
			CDOnly_1LUN = 5				// Create 1 virtual CD-ROM in LUN0. This mode can't read/write data.
		};
        /// <summary>
        /// FormatLUN casts this to a byte: Independent gives 0, Public 1 and Security 2, which the
        /// selector comment there maps to all LUNs, LUN0 and LUN1.
        /// </summary>
        public enum DiskLUN {
			Independent=0,
			Public=1,
			Security=2
		};

        /// <summary>
        /// Holds one window per target and is rebuilt on every WriteISO call, so index i matches
        /// Targets[i]. Being static, it keeps the windows referenced after WriteISO returns.
        /// </summary>
        static List<HiddenWindow> s_ProgressWindow;

        /// <summary>
        /// Turns the letter buffer into one-character strings, taking as many as the native count
        /// says. For example, a count of 2 with a buffer starting "GH" yields {"G", "H"}, and a
        /// count of 0 gives an empty array.
        /// </summary>
        public static string[] GetSMIDrives() {
            
            byte[] bVolume = new byte[26];
            
            Int32 nVolNum = APISMI.GetSysInfoDLL(bVolume, IntPtr.Zero, IntPtr.Zero);
            string[] sVol = new string[nVolNum];
            for(int nLoop = 0; nLoop < nVolNum; nLoop++) {
                sVol[nLoop] = System.Text.Encoding.ASCII.GetString(bVolume, nLoop, 1);
            }

            return sVol;
        }

        /// <summary>
        /// Applies four identity settings in this order: SCSI vendor/product, USB vendor/product,
        /// VID/PID, then serial number. Only the first character of DriveLetter is used. It logs
        /// and stops at the first failure, and any steps already done stay applied. Vendor names
        /// are padded with spaces to 8 characters and product names to 16, so "AB" becomes "AB"
        /// plus six spaces; longer values are passed unchanged.
        /// </summary>
        public static bool SetDriveInfo(string DriveLetter, DRIVE_INFO di) {
            if(DriveLetter == null || DriveLetter.Length == 0)
                return false;

            byte letter = (byte)DriveLetter[0];

            string sVendor = di.ScsiVendorName.PadRight(8, ' ');
            string sProduct = di.ScsiProductName.PadRight(16, ' ');
            string sUSBVendor = di.UsbVendorName.PadRight(8, ' ');
            string sUSBProduct = di.UsbProductName.PadRight(16, ' ');

            if(!APISMI.UpdateSCSIVendorProductDLL(letter, sVendor, sProduct)) {
                Logger.LogEntry("*** FAILED TO SET DRIVE PROPERTIES: Unable to set SCSI Vendor/Product (" + DriveLetter + ":) ***");
                return false;
            }

            if(!APISMI.UpdateUSBVendorProductDLL(letter, sUSBVendor, sUSBProduct)) {
                Logger.LogEntry("*** FAILED TO SET DRIVE PROPERTIES: Unable to set USB Vendor/Product (" + DriveLetter + ":) ***");
                return false;
            }

            if(!APISMI.UpdateVIDPIDDLL(letter, di.Vid, di.Pid)) {
                Logger.LogEntry("*** FAILED TO SET DRIVE PROPERTIES: Unable to set VID/PID (" + DriveLetter + ":) ***");
                return false;
            }

            // A null serial number skips this step; otherwise both length arguments get the full
            // string length.
            if(di.SerialNumber != null) {
                if(!APISMI.UpdateSerialNumberDLL(letter, di.SerialNumber, di.SerialNumber.Length, di.SerialNumber.Length)) {
                    Logger.LogEntry("*** FAILED TO SET DRIVE PROPERTIES: Unable to set serial number (" + DriveLetter + ":) ***");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns an empty string when the letter is missing or the native call fails, and
        /// SetWriteProtect treats that as failure. The builder's capacity of 100 is the space
        /// offered for the serial.
        /// </summary>
        private static string GetSerialNumber(string DriveLetter) {
            if(DriveLetter == null || DriveLetter.Length == 0)
                return "";

            byte letter = (byte)DriveLetter[0];

            System.Text.StringBuilder sb = new System.Text.StringBuilder(100);
            bool ret = APISMI.GetSerialNumberDLL(sb, letter);
            if(ret) {
                return sb.ToString();
            }

            return "";
        }

        /// <summary>
        /// Each option sets both LUN 0 and LUN 1: AllVolumes protects both, V1Only protects LUN 0
        /// and clears LUN 1, V2Only does the reverse, and None clears both. Because &amp;&amp;
        /// stops at the first false, a failed first call skips the second. An option outside these
        /// four returns false without any native call.
        /// </summary>
        public static bool SetWriteProtect(string DriveLetter, WPOption protect) {
            // Get current serial number
            string sSerialNumber = APISMI.GetSerialNumber(DriveLetter);
            // Validate string value
            if(sSerialNumber.Length == 0)
                return false;

            bool bRet = false;
            // Determine type of write protection to perform
            if(protect == WPOption.AllVolumes) {
                if(APISMI.EnableWriteProtectLunXDLL(sSerialNumber, 0) && APISMI.EnableWriteProtectLunXDLL(sSerialNumber, 1))
                    bRet = true;
            } else if(protect == WPOption.V1Only) {
                if(APISMI.EnableWriteProtectLunXDLL(sSerialNumber, 0) && APISMI.DisableWriteProtectLunXDLL(sSerialNumber, 1))
                    bRet = true;
            } else if(protect == WPOption.V2Only) {
                if(APISMI.EnableWriteProtectLunXDLL(sSerialNumber, 1) && APISMI.DisableWriteProtectLunXDLL(sSerialNumber, 0))
                    bRet = true;
            } else if(protect == WPOption.None) {
                if(APISMI.DisableWriteProtectLunXDLL(sSerialNumber, 0) && APISMI.DisableWriteProtectLunXDLL(sSerialNumber, 1))
                    bRet = true;
            }

            return bRet;
        }

        /// <summary>
        /// Only the first character of Target.DrivePath is used. With PartitionType 1, the CD-ROM
        /// LUN is sized to the image in whole 512-byte sectors, rounded down, and the rest stays
        /// public: a 700,000,000-byte image gives 1,367,187 sectors, leaving 6,432,813 public on a
        /// 7,800,000-sector drive. Any other type makes the whole drive one CD-ROM LUN. The
        /// security and reserved-area counts are passed as 0.
        /// </summary>
        public static bool PrepareWriteISO(USBVolume Target, string Source, int PartitionType) {
            string DriveLetter = Target.DrivePath.Substring(0, 1);
            if(DriveLetter == null || DriveLetter.Length == 0)
                return false;

            byte letter = (byte)DriveLetter[0];

            UInt32 nTotalLBA;
            UInt32 nPublicLBA;
            UInt32 nSecurityLBA;
            UInt32 nIndLunLBA;
            UInt32 nResvAreaLBA;
            byte bSWWriteProtect;

            // Of the values read, only nTotalLBA is used below; a failed read ends the method
            // before anything is changed.
            if(APISMI.DoGetDiskCurrentModeDLL(out nTotalLBA, out nPublicLBA, out nSecurityLBA, out nIndLunLBA, out nResvAreaLBA, out bSWWriteProtect, letter) != (int)ReturnCode.ERR_NO_FAIL)
                return false;

            DiskMode mode;
            if(PartitionType == 1) {
                try {
                    FileInfo fi = new FileInfo(Source);
                    nIndLunLBA = (UInt32)(fi.Length/512);
                } catch(Exception) {
                    Logger.LogEntry("Exception occurred trying to determine ISO file size!\nFile Path: " + Source);
                    return false;
                }
                nPublicLBA = nTotalLBA - nIndLunLBA;
                mode = DiskMode.CDPublic_2LUN;
            } else {
                mode = DiskMode.CDOnly_1LUN;
                nIndLunLBA = nTotalLBA;
                nPublicLBA = 0;
            }
            int ret = APISMI.SetDiskCurrentModeDLL(nPublicLBA, 0, nIndLunLBA, 0, (UInt32)mode, letter, IntPtr.Zero);

            if(ret != (int)ReturnCode.ERR_NO_FAIL){
                return false;
            }

            return true;
        }

        /// <summary>
        /// Every target gets a message window. The result is always true; the
        /// outcome for each drive is read from its window's m_Status.
        /// </summary>
        public static bool WriteISO(USBVolume[] Targets, string Source) {
            // Targets[0] is used before any loop runs, so an empty array throws here. The first
            // window is created before the list is cleared, and the rest are appended in order,
            // which keeps window i paired with Targets[i].
            HiddenWindow msgWindow = new HiddenWindow(Targets[0]);
            if(s_ProgressWindow == null) {
                s_ProgressWindow = new List<HiddenWindow>();
            }
            s_ProgressWindow.Clear();
            s_ProgressWindow.Add(msgWindow);

            for(int w = 1; w < Targets.Length; w++) {
                s_ProgressWindow.Add(new HiddenWindow(Targets[w]));
            }

            Int32[] progress = new Int32[Targets.Length];

            for(int i=0; i<Targets.Length; i++) {
                byte letter = (byte)Targets[i].DrivePath[0];
                // The native result is not checked. Each call gets its own drive's window handle
                // and progress slot, with BlockingMode true, and the drives are handled one after
                // another.
                APISMI.WriteToCDROM_MultiExDLL(Source, true, letter, s_ProgressWindow[i].Handle, ref progress[i]);

                // Adds a two-second pause after each drive, so three targets add six seconds on
                // top of the writes themselves.
                System.Threading.Thread.Sleep(2000);
            }

            return true;
        }

        /// <summary>
        /// Rebuilds the layout from the total sector count. When the reserved area is exactly
        /// 0x1000 (4,096) or 0x1400 (5,120) sectors, that size is passed back unchanged and the
        /// rest becomes public. For example, a 7,800,000-sector drive with 4,096 reserved gets
        /// 7,795,904 public sectors in PublicSecurity_1LUN mode. Any other reserved count gives all
        /// sectors to one public LUN.
        /// </summary>
        public static bool ResetUFD(string DriveLetter) {
            if(DriveLetter == null || DriveLetter.Length == 0)
                return false;

            byte letter = (byte)DriveLetter[0];

            UInt32 nTotalLBA;
            UInt32 nPublicLBA;
            UInt32 nSecurityLBA;
            UInt32 nIndLunLBA;
            UInt32 nResvAreaLBA;
            byte bSWWriteProtect;

            if(APISMI.DoGetDiskCurrentModeDLL(out nTotalLBA, out nPublicLBA, out nSecurityLBA, out nIndLunLBA, out nResvAreaLBA, out bSWWriteProtect, letter) != (int)ReturnCode.ERR_NO_FAIL)
                return false;

            Int32 ret;
            if((nResvAreaLBA == 0x00001000) || (nResvAreaLBA == 0x00001400)) {
                // if the 4MB or 5MB r/o mode is set
                // we must reset from the end of the drive instead of from the beginning
                // this will wipe out the hidden partition and leave the drive in a clean initialized state
                ret = APISMI.SetDiskCurrentModeDLL(nTotalLBA - nResvAreaLBA, 0, 0, nResvAreaLBA, (UInt32)DiskMode.PublicSecurity_1LUN, letter, IntPtr.Zero);
            } else {
                // Every sector public.
                ret = APISMI.SetDiskCurrentModeDLL(nTotalLBA, 0, 0, 0, (UInt32)DiskMode.Initialize_1LUN, letter, IntPtr.Zero); // std reset functionality
            }

            if(ret != (int)ReturnCode.ERR_NO_FAIL) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// V1LBA ends up as the independent-LUN sector count and V2LBA as the public count, with
        /// nHiddenAreaSize passed as the reserved area. PartitionType picks the DiskMode and may
        /// recompute both counts from Source. The checks after the switch then fill in any zero
        /// count so that V1, V2 and the hidden area add up to the total.
        /// </summary>
        public static bool Set2LUN(string DriveLetter, UInt32 V1LBA, UInt32 V2LBA, int PartitionType, string Source) {
            if(DriveLetter == null || DriveLetter.Length == 0)
                return false;

            byte letter = (byte)DriveLetter[0];

            UInt32 nTotalLBA;
            UInt32 nPublicLBA;
            UInt32 nSecurityLBA;
            UInt32 nIndLunLBA;
            UInt32 nResvAreaLBA;
            byte bSWWriteProtect;

            if(APISMI.DoGetDiskCurrentModeDLL(out nTotalLBA, out nPublicLBA, out nSecurityLBA, out nIndLunLBA, out nResvAreaLBA, out bSWWriteProtect, letter) != (int)ReturnCode.ERR_NO_FAIL)
                return false;

            // 4M area and 5M area both use 2048 blocks per MB
            // we do not support the 3M area or any other smaller than 3M
            UInt32 nHiddenAreaSize = 0;
            // Only these two exact reserved sizes are kept. For any other count nHiddenAreaSize
            // stays 0, and the reserved area is passed as zero.
            if(nResvAreaLBA == 0x00001000) {
                // the 4M area exist
                nHiddenAreaSize = nResvAreaLBA;
            } else if(nResvAreaLBA == 0x00001400) {
                // the 5M area exist
                nHiddenAreaSize = nResvAreaLBA;
            }

            DiskMode mode = DiskMode.Initialize_1LUN;
            switch(PartitionType) {
                // With a hidden area, case 0 sets public to the total minus the hidden area and V1
                // stays 0, giving the same call as ResetUFD. Without one, V1 takes every sector
                // and the fill step below leaves V2 at 0, so the call asks for 0 public sectors
                // and the whole drive as the independent LUN.
                case 0:
                    if(nHiddenAreaSize > 0) {
                        mode = DiskMode.PublicSecurity_1LUN;
                        V1LBA = 0; // will be targetted to offset 0 of the unit
                        V2LBA = nTotalLBA - nHiddenAreaSize; // will represent the Public volume
                    } else {
                        mode = DiskMode.Initialize_1LUN;
                        V1LBA = nTotalLBA - nHiddenAreaSize; // will represent the Public volume
                        V2LBA = 0;
                    }
                    break;
                // Case 1 sizes the first volume only when both counts are 0 and Source is given.
                // For a folder it sums each file's whole sectors plus 6, adds a tenth, and
                // enforces a floor of 69,000. Two 1,000,000-byte files give 1,959 sectors each,
                // 3,918 in all and 4,309 with the tenth, so the floor of 69,000 applies. For a
                // single file it takes the file's whole sectors. Public gets whatever remains
                // after the hidden area.
                case 1:
                    mode = DiskMode.PublicSecurity_2LUN;
                    if(V1LBA == 0 && V2LBA == 0 && !string.IsNullOrEmpty(Source)) {
                        try {
                            FileInfo sourceInfo = new FileInfo(Source);
                            if((sourceInfo.Attributes & FileAttributes.Directory) == FileAttributes.Directory) {
                                // AllDirectories brings files in every subfolder into the total.
                                String[] files = Directory.GetFiles(Source, "*.*", SearchOption.AllDirectories);
                                foreach(String fullFilePath in files) {
                                    FileInfo fi = new FileInfo(fullFilePath);
                                    // do not count sub-directories
                                    if((fi.Attributes & FileAttributes.Directory) != FileAttributes.Directory) {
                                        V1LBA += (UInt32)(fi.Length/512) + 6; // add 1.5K to the size of each file for the FAT entry                                        
                                    }
                                }
                                // add 10% to make it less likely to silently fail due to NTFS overheads
                                V1LBA += V1LBA / 10;
                                // sizeof FATX fully formatted = 34,390,016 bytes of 512-byte sectors = 67173 LBA
                                // we add 2000 to that to account for weird overheads, so the minimum is 69000
                                if(V1LBA < 69000)
                                    V1LBA = 69000;
                            } else {
                                V1LBA = (UInt32)(sourceInfo.Length/512);
                            }
                        } catch(Exception) {
                            Logger.LogEntry("APISMI::Set2LUN - Exception occurred trying to determine image file size!\nFile Path: " + Source);
                            return false;
                        }
                        V2LBA = nTotalLBA - V1LBA - nHiddenAreaSize;
                    }
                        break;
                case 2:
                    mode = DiskMode.CDOnly_1LUN;
                    V1LBA = nTotalLBA;
                    V2LBA = 0;
                    break;
                // Case 3 sizes the CD-ROM LUN from the image file the way case 1 handles a single
                // file, and the rest after the hidden area is public.
                case 3:
                    mode = DiskMode.CDPublicSecurity_2LUN;
                    if(V1LBA == 0 && V2LBA == 0 && !string.IsNullOrEmpty(Source)) {
                        try {
                            FileInfo fi = new FileInfo(Source);
                            V1LBA = (UInt32)(fi.Length/512);
                        } catch(Exception) {
                            Logger.LogEntry("APISMI::Set2LUN - Exception occurred trying to determine ISO file size!\nFile Path: " + Source);
                            return false;
                        }
                        V2LBA = nTotalLBA - V1LBA - nHiddenAreaSize;
                    }
                    break;
                // Case 4 treats the incoming V2LBA as the wanted hidden size and replaces the
                // detected one. SetHiddenArea passes 0, so the hidden size becomes 0, public
                // becomes the total, and the fill step sets V1 to total minus total, which is 0.
                // The result is all sectors public with no reserved area, in PublicSecurity_1LUN
                // mode.
                case 4:
                    mode = DiskMode.PublicSecurity_1LUN;
                    nHiddenAreaSize = V2LBA;
                    V2LBA = nTotalLBA - nHiddenAreaSize;
                    V1LBA = 0;
                    break;
                // Other PartitionType values keep Initialize_1LUN and the counts as passed,
                // subject to the checks below.
                default:
                    break;
            }

            // A count larger than the drive is replaced by everything except the hidden area, and
            // the other count is zeroed. A zero count then gets the remainder. For example, with
            // 1,000,000 total sectors, no hidden area, V1 at 300,000 and V2 at 0, V2 becomes
            // 700,000.
            if(V1LBA > nTotalLBA) {
                V1LBA = nTotalLBA - nHiddenAreaSize;
                V2LBA = 0;
            }
            if(V2LBA > nTotalLBA) {
                V2LBA = nTotalLBA - nHiddenAreaSize;
                V1LBA = 0;
            }
            if(V1LBA == 0) {
                V1LBA = nTotalLBA - V2LBA - nHiddenAreaSize;
            }
            if(V2LBA == 0) {
                V2LBA = nTotalLBA - V1LBA - nHiddenAreaSize;
            }

            // V2LBA goes in the public slot and V1LBA in the independent-LUN slot.
            int ret = APISMI.SetDiskCurrentModeDLL(V2LBA, 0, V1LBA, nHiddenAreaSize, (UInt32)mode, letter, IntPtr.Zero);
            // On ERR_SWWRITEPROTECT, both LUNs are unprotected through SetWriteProtect and the
            // same call is retried once. If unprotecting fails, the first result stands and the
            // method returns false.
            if(ret == (int)ReturnCode.ERR_SWWRITEPROTECT) {
                // write protection on the drive is set, so remove it and try again
                if(APISMI.SetWriteProtect(DriveLetter, WPOption.None)) {
                    ret = APISMI.SetDiskCurrentModeDLL(V2LBA, 0, V1LBA, nHiddenAreaSize, (UInt32)mode, letter, IntPtr.Zero);
                }
            }
            if(ret != (int)ReturnCode.ERR_NO_FAIL) {
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// Formats the chosen LUN with an empty volume label. There is no letter check here, so a
        /// null DriveLetter throws NullReferenceException and an empty one throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static bool FormatLUN(string DriveLetter, DiskLUN LUN) {
            byte letter = (byte)DriveLetter[0];
            byte bWhichOne = (byte)LUN; // 0 - All LUN, 1 - LUN0, 2 - LUN1
            Int32 ret = APISMI.DoSinglePartitionFormatDLL(letter, bWhichOne, "");
            if(ret != (int)ReturnCode.ERR_NO_FAIL) {
                return false;
            }

            return true;
        }

        // Discontinued function - use Set2LUN instead
        public static bool SetHiddenArea(string DriveLetter) {
            return Set2LUN(DriveLetter, 0, 0, 4, null);
        }

        /// <summary>
        /// Writes from the start of the reserved area. The sector count is length/512 plus one,
        /// truncated: 1,000 bytes gives 2 and 1,024 bytes gives 3, so an exact multiple of 512
        /// still gets one extra sector. The pointer is passed as is and must stay valid for the
        /// whole call.
        /// </summary>
        public static bool WriteHiddenArea(string DriveLetter, IntPtr value, int length) {
            if(DriveLetter == null || DriveLetter.Length == 0)
                return false;

            byte letter = (byte)DriveLetter[0];
            UInt32 lba = (UInt32)(length/512.0 + 1); // Add one to def the ceiling
            bool ret = APISMI.ResvAreaWriteDLL(letter, 0, lba, value);
            return ret;
        }

        /// <summary>
        /// True only when the reserved area is exactly 0x1000 (4,096) sectors. The native return
        /// code is not checked and the counts are logged either way, so the result depends on
        /// whatever the out parameters hold.
        /// </summary>
        public static bool IsCopySecure(string DriveLetter) {
            if(DriveLetter == null || DriveLetter.Length == 0)
                return false;

            byte letter = (byte)DriveLetter[0];

            UInt32 nTotalLBA;
            UInt32 nPublicLBA;
            UInt32 nSecurityLBA;
            UInt32 nIndLunLBA;
            UInt32 nResvAreaLBA;
            byte bSWWriteProtect;

            APISMI.DoGetDiskCurrentModeDLL(out nTotalLBA, out nPublicLBA, out nSecurityLBA, out nIndLunLBA, out nResvAreaLBA, out bSWWriteProtect, letter);

            // R shows "true" on a match and the count otherwise. The letter is a byte, so L logs
            // its character code, for example 69 for E.
            Logger.LogEntry(string.Format("T: {0}, P: {1}, S: {2}, C: {3}, R: {4}, W: {5}, L: {6}", nTotalLBA, nPublicLBA, nSecurityLBA, nIndLunLBA, (nResvAreaLBA == 0x00001000 ? "true" : nResvAreaLBA.ToString()), bSWWriteProtect, letter));

            if(nResvAreaLBA == 0x00001000)
                return true;

            return false;
        }

        /// <summary>
        /// Works like IsCopySecure but matches a reserved area of exactly 0x1400 (5,120) sectors,
        /// the other size that Set2LUN and ResetUFD keep.
        /// </summary>
        public static bool IsLockDrive(string DriveLetter) {
            if(DriveLetter == null || DriveLetter.Length == 0)
                return false;

            byte letter = (byte)DriveLetter[0];

            UInt32 nTotalLBA;
            UInt32 nPublicLBA;
            UInt32 nSecurityLBA;
            UInt32 nIndLunLBA;
            UInt32 nResvAreaLBA;
            byte bSWWriteProtect;

            APISMI.DoGetDiskCurrentModeDLL(out nTotalLBA, out nPublicLBA, out nSecurityLBA, out nIndLunLBA, out nResvAreaLBA, out bSWWriteProtect, letter);

            Logger.LogEntry(string.Format("T: {0}, P: {1}, S: {2}, C: {3}, R: {4}, W: {5}, L: {6}", nTotalLBA, nPublicLBA, nSecurityLBA, nIndLunLBA, (nResvAreaLBA == 0x00001400 ? "true" : nResvAreaLBA.ToString()), bSWWriteProtect, letter));

            if(nResvAreaLBA == 0x00001400)
                return true;

            return false;
        }
    }
}
