/*
 * Wraps the native library's USB drive functions behind static methods that return strings,
 * booleans or a controller type instead of native status codes. Most imports select the drive
 * either by an ASCII drive-letter byte with a zero handle, or by a volume handle with a zero
 * letter, and the public overloads fill in whichever form they use. ISO writing passes a pinned
 * USBVolume reference through the native call so the progress callback can update that volume's
 * Status. The partition methods read the current sizes first and then write new ones, and failures
 * are logged through Logger.
 */
namespace Zalvibex.API
{
    #region Usings

    using System;
    using System.Runtime.InteropServices;
    using System.Text;
    #endregion

    /// <summary>
    /// Every wrapper treats a native return of zero as success and any other value as failure,
    /// returning false or an empty result instead of throwing.
    /// </summary>
    public static class API3S
    {
        #region Internal Imports

        /// <summary>
        /// Fills a buffer of single-character drive letters; NoOfDrives carries the buffer capacity
        /// in and the number of letters found out.
        /// </summary>
        [DllImport("FormosaDLL.dll")]
        static extern Int32 Usb3s_GetLogicalDrives(
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder Drives,
            ref Int32 NoOfDrives);

        /// <summary>
        /// Writes drive names into caller-allocated memory laid out as fixed 128-byte slots, one
        /// ANSI string per slot, and updates NoOfDrives to the count written.
        /// </summary>
        [DllImport("FormosaDLL.dll")]
        static extern Int32 Usb3s_GetLogicalDrivesEx(
            IntPtr Drives,
            ref Int32 NoOfDrives);

        [DllImport("FormosaDLL.dll")]
        //Note: The sizes of StringBuilder must be >= 8 for ScsiVendor, ScsiProduct
        extern static Int32 Usb3s_GetDriveInfo(
            Byte DriveLetter,
            IntPtr hDrive,
            out UInt16 Vid,
            out UInt16 Pid,
            [MarshalAs(UnmanagedType.LPStr)]  StringBuilder ScsiVendorName,
            [MarshalAs(UnmanagedType.LPStr)]  StringBuilder ScsiProductName,
            [MarshalAs(UnmanagedType.LPWStr)] StringBuilder UsbVendorName,
            [MarshalAs(UnmanagedType.LPWStr)] StringBuilder UsbProductName,
            [MarshalAs(UnmanagedType.LPWStr)] StringBuilder SerialNumber);

        [DllImport("FormosaDLL.dll")]
        static extern Int32 Usb3s_SetDriveInfo(
            Byte DriveLetter,
            IntPtr hDrive,
            UInt16 Vid,
            UInt16 Pid,
            [MarshalAs(UnmanagedType.LPStr)]  String ScsiVendorName,
            [MarshalAs(UnmanagedType.LPStr)]  String ScsiProductName,
            [MarshalAs(UnmanagedType.LPWStr)] String UsbVendorName,
            [MarshalAs(UnmanagedType.LPWStr)] String UsbProductName,
            [MarshalAs(UnmanagedType.LPWStr)] String SerialNumberPrefix);

        /// <summary>
        /// The Context pointer is handed back unchanged to each Callback invocation, which is how
        /// the progress callback finds its USBVolume.
        /// </summary>
        [DllImport("FormosaDLL.dll")]
        extern static Int32 Usb3s_WriteIsoFile(
            Byte DriveLetter,
            [MarshalAs(UnmanagedType.LPStr)] String IsoFileName,
            OnWriteIsoCallback Callback,
            IntPtr Context);

        [DllImport("FormosaDLL.dll")]
        extern static Int32 Usb3s_WriteIsoFileEx(
            IntPtr hDrive,
            [MarshalAs(UnmanagedType.LPStr)] String IsoFileName,
            OnWriteIsoCallback Callback,
            IntPtr Context);


        [DllImport("FormosaDLL.dll")]
        extern static Int32 Usb3s_SetDriveToCdRom(
            Byte DriveLetter,
            IntPtr hDrive);

        [DllImport("FormosaDLL.dll")]
        extern static Int32 Usb3s_SetDriveToRemovable(
            Byte DriveLetter,
            IntPtr hDrive);

        [DllImport("FormosaDLL.dll")]
        extern static Int32 Usb3s_SetDeviceWriteable(
            Byte DriveLetter,
            IntPtr hDrive,
            Boolean IsRecoveryWriteable,
            Boolean IsPublicWriteable);

        [DllImport("FormosaDLL.dll")]
        extern static Int32 Usb3s_GetRecoveryPublicSizeEx(
            Byte DriveLetter,
            IntPtr hDrive,
            out UInt32 TotalSize,
            out UInt32 RecoverySize,
            out UInt32 PublicSize,
            out Boolean IsTwoLun);

        [DllImport("FormosaDLL.dll")]
        extern static Int32 Usb3s_SetRecoveryPublicSizeEx(
            Byte DriveLetter,
            IntPtr hDrive,
            UInt32 TotalSize,
            UInt32 RecoverySize,
            UInt32 PublicSize,
            Boolean IsTwoLun);

        [DllImport("FormosaDLL.dll")]
        extern static Int32 Usb3s_GetIspVersion(
            Byte DriveLetter,
            IntPtr hDrive,
            out Int32 btVersion,
            Int32 Flag);
        #endregion

        #region Defines and Structs

        internal const string RESET_ISO = "usbscrub.iso";
        /// <summary>
        /// Receives the percentage done and the Context passed to the write call; both callbacks
        /// here always return true, so the write is never cancelled from this side.
        /// </summary>
        private delegate Boolean OnWriteIsoCallback(Int32 Percent, IntPtr Context);
        #endregion

        #region Public Functions

        #region Basic Function
        /// <summary>
        /// Returns one string per drive letter reported by the native call, with the count taken
        /// from the native result.
        /// </summary>
        public static string[] GetLogicalDrives()
        {
            StringBuilder Drives = new StringBuilder(26); //Max char available
            Int32 NoOfDrives = Drives.Capacity;

            Usb3s_GetLogicalDrives(Drives, ref NoOfDrives);

            String AllDrives = Drives.ToString();
            String[] strDrives = new String[NoOfDrives];
            for (Int32 Count = 0; Count < NoOfDrives; ++Count)
            {
                    // Each character of the returned text is one drive letter: for example "CDE"
                    // with a count of 3 becomes "C", "D" and "E".
                    strDrives[Count] = AllDrives[Count].ToString();
            }

            return strDrives;
        }

        public static string[] GetLogicalDrivesEx()
        {
            Int32 NoOfDrives = 26; //Max char available         
            // Room for 26 entries of 128 bytes each, 3328 bytes in total, matching the slot stride
            // used when reading the results back.
            IntPtr Drives = Marshal.AllocHGlobal(NoOfDrives * 128);

            Usb3s_GetLogicalDrivesEx(Drives, ref NoOfDrives);

            String[] strDrives = new String[NoOfDrives];
            for (Int32 Count = 0; Count < NoOfDrives; ++Count)
            {
                //Assign a pointer to each item in the array
                IntPtr p = new IntPtr(Drives.ToInt64() + (Count * 128));
                //Get string from pointer
                strDrives[Count] = Marshal.PtrToStringAnsi(p);
            }

            // Freed only after every slot has been copied into a managed string, so the returned
            // array does not depend on this memory.
            Marshal.FreeHGlobal(Drives);
            return strDrives;
        }

        /// <summary>
        /// Classifies the controller by testing bit masks against the version reported by the
        /// native call with flag 4; the first mask whose bits are all set decides the result.
        /// </summary>
        public static ControllerType GetControllerVersion(IntPtr hVol)
        {
            Int32 Version;

            Usb3s_GetIspVersion(0, hVol, out Version, 4);
            // The order of the tests matters: 0x0BAF also contains all the bits of 0x0AAF and
            // 0x08AF, so it must be tested here first to give CT3S09 rather than CT3S07.
            if (((Version & 0x09AF) == 0x09AF) ||
                ((Version & 0x0BAF) == 0x0BAF))
            {
                return ControllerType.CT3S09;
            }
            else if (((Version & 0x06AF) == 0x06AF) ||
                     ((Version & 0x0AAF) == 0x0AAF) ||
                     ((Version & 0x0CAF) == 0x0CAF))
            {
                return ControllerType.CT3S07;
            }
            else if ((Version & 0x08AF) == 0x08AF)
            {
                return ControllerType.CT3S09;
            }
            else
            {
                return ControllerType.Unsupported;
            }
        }

        public static ControllerType GetControllerVersion(string sVolumeGUID)
        {
            // The trailing backslash is trimmed so that the path names the volume device itself
            // rather than its root directory, and the handle is opened for both reading and
            // writing.
            IntPtr hVol = Native.CreateFile(sVolumeGUID.TrimEnd('\\'),
                  Native.GENERIC_WRITE | Native.GENERIC_READ,
                  Native.FILE_SHARE_WRITE | Native.FILE_SHARE_READ,
                  IntPtr.Zero,
                  Native.OPEN_EXISTING,
                  0,
                  IntPtr.Zero);
            // When the volume cannot be opened, CT3S07 is reported rather than Unsupported.
            if (hVol.ToInt32() == -1)
            {
                return ControllerType.CT3S07;
            }

            ControllerType nControllerType = GetControllerVersion(hVol);

            // The handle exists only for this query and is closed before returning, so callers
            // never own it.
            Native.CloseHandle(hVol);
            return nControllerType;
        }

	/// <summary>
	/// Reads identity data for the drive given by letter; the letter form has smaller name buffers
	/// (8 and 16 characters) than the handle overload.
	/// </summary>
	public static DRIVE_INFO GetDriveInfo(string DriveLetter)
        {
            UInt16 Vid;
            UInt16 Pid;
            StringBuilder strScsiVendorName = new StringBuilder(8);
            StringBuilder strScsiProductName = new StringBuilder(16);
            StringBuilder strUsbVendorName = new StringBuilder(8);
            StringBuilder strUsbProductName = new StringBuilder(16);
            StringBuilder strSerialNumber = new StringBuilder(50);

            // Only the first character is used, so "E:\" selects the drive byte 0x45 ('E'); an
            // empty string throws before any native call.
            Byte asciiDrvLetter = Encoding.ASCII.GetBytes(DriveLetter)[0];

            int nRet = Usb3s_GetDriveInfo(
                asciiDrvLetter,
                IntPtr.Zero,
                out Vid,
                out Pid,
                strScsiVendorName,
                strScsiProductName,
                strUsbVendorName,
                strUsbProductName,
                strSerialNumber);
            if (nRet != 0) //Check for errors
            {
                // On failure every field of the returned DRIVE_INFO is left at its default, which
                // callers can use to detect the error.
                return new DRIVE_INFO();
            }
            else
            {
                // VID and PID are formatted as four uppercase hex digits, so 0x5 becomes "0005"
                // and 0x1A2B becomes "1A2B"; SetDriveInfo parses this same form back.
                return new DRIVE_INFO()
                {
                    Vid = Vid.ToString("X4"),
                    Pid = Pid.ToString("X4"),
                    ScsiVendorName = strScsiVendorName.ToString(),
                    ScsiProductName = strScsiProductName.ToString(),
                    UsbVendorName = strUsbVendorName.ToString(),
                    UsbProductName = strUsbProductName.ToString(),
                    SerialNumber = strSerialNumber.ToString(),
                };
            }
        }

        /// <summary>
        /// Same query as the letter overload but with the volume handle selecting the drive, a zero
        /// letter byte, and 32-character name buffers.
        /// </summary>
        public static DRIVE_INFO GetDriveInfo(IntPtr hVolume)
        {
            UInt16 Vid;
            UInt16 Pid;
            StringBuilder strScsiVendorName = new StringBuilder(32);
            StringBuilder strScsiProductName = new StringBuilder(32);
            StringBuilder strUsbVendorName = new StringBuilder(32);
            StringBuilder strUsbProductName = new StringBuilder(32);
            StringBuilder strSerialNumber = new StringBuilder(50);

            int nRet = Usb3s_GetDriveInfo(
                0,
                hVolume,
                out Vid,
                out Pid,
                strScsiVendorName,
                strScsiProductName,
                strUsbVendorName,
                strUsbProductName,
                strSerialNumber);
            if (nRet != 0) //Check for errors
            {
                return new DRIVE_INFO();
            }
            else
            {
                return new DRIVE_INFO()
                {
                    Vid = Vid.ToString("X4"),
                    Pid = Pid.ToString("X4"),
                    ScsiVendorName = strScsiVendorName.ToString(),
                    ScsiProductName = strScsiProductName.ToString(),
                    UsbVendorName = strUsbVendorName.ToString(),
                    UsbProductName = strUsbProductName.ToString(),
                    SerialNumber = strSerialNumber.ToString(),
                };
            }
        }

        /// <summary>
        /// Writes identity data to the drive given by letter; the native function is passed
        /// di.SerialNumber in its SerialNumberPrefix position.
        /// </summary>
        public static Boolean SetDriveInfo(String DriveLetter, DRIVE_INFO di)
        {
            // Vid and Pid are parsed as base-16 text, as produced by GetDriveInfo; a value that is
            // not valid hex throws here, before the drive is touched.
            UInt16 Vid = Convert.ToUInt16(di.Vid, 16);
            UInt16 Pid = Convert.ToUInt16(di.Pid, 16);

            Byte asciiDrvLetter = Encoding.ASCII.GetBytes(DriveLetter)[0];

            int nRet = Usb3s_SetDriveInfo(
                asciiDrvLetter,
                IntPtr.Zero,
                Vid,
                Pid,
                di.ScsiVendorName,
                di.ScsiProductName,
                di.UsbVendorName,
                di.UsbProductName,
                di.SerialNumber);
            if (nRet != 0)
            {
                Logger.LogEntry("** FAILED TO SET DRIVE PROPERTIES - ERROR CODE " + nRet.ToString() + " (" + DriveLetter + ")***");
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Handle-selected form of SetDriveInfo, with a zero letter byte; unlike the letter form
        /// its failure log does not name the drive.
        /// </summary>
        public static Boolean SetDriveInfo(IntPtr hVolume, DRIVE_INFO di)
        {
            UInt16 Vid = Convert.ToUInt16(di.Vid, 16);
            UInt16 Pid = Convert.ToUInt16(di.Pid, 16);

            int nRet = Usb3s_SetDriveInfo(
                0,
                hVolume,
                Vid,
                Pid,
                di.ScsiVendorName,
                di.ScsiProductName,
                di.UsbVendorName,
                di.UsbProductName,
                di.SerialNumber);
            if (nRet != 0)
            {
                Logger.LogEntry("*** FAILED TO SET DRIVE PROPERTIES - ERROR CODE: " + nRet.ToString() + " ***");
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Writes the ISO to the drive given by letter and then switches that drive to CD-ROM mode;
        /// returns true only if both steps succeed.
        /// </summary>
        public static bool WriteISO(
            string DriveLetter,
            string Source,
            USBVolume Target)
        {
            Byte asciiDrvLetter = Encoding.ASCII.GetBytes(DriveLetter)[0];

            OnWriteIsoCallback cb = new OnWriteIsoCallback(Callback);
            // The GCHandle lets the native code carry a reference to Target as an IntPtr context,
            // which Callback turns back into the USBVolume.
            GCHandle TargetHandle = GCHandle.Alloc(Target);
            int nRet = Usb3s_WriteIsoFile(asciiDrvLetter,
                       Source,
                       cb,
                       (IntPtr)TargetHandle);
            // Freed as soon as the native write returns, so the context pointer is only valid for
            // callbacks made during that call.
            TargetHandle.Free();
            if (nRet != 0)
            {
                return false;
            }

            /*Set to CDROM*/
            nRet = Usb3s_SetDriveToCdRom(asciiDrvLetter, IntPtr.Zero);
            // A failure to switch to CD-ROM also returns false, even though the image itself was
            // written.
            if (nRet != 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Handle form of the ISO write; it does not switch the drive to CD-ROM mode, so a caller
        /// wanting that must call SetDriveToCD afterwards.
        /// </summary>
        public static bool WriteISO(
            IntPtr hVolume,
            string Source,
            USBVolume Target,
            bool UseCallback)
        {
            OnWriteIsoCallback cb;
            // With UseCallback false, EmptyCallback is used so the write still has a callback to
            // call but no Status is updated.
            if (UseCallback)
            {
                cb = new OnWriteIsoCallback(Callback);
            }
            else
            {
                cb = new OnWriteIsoCallback(EmptyCallback);
            }

            GCHandle TargetHandle = GCHandle.Alloc(Target);
            int nRet = Usb3s_WriteIsoFileEx(hVolume,
                       Source,
                       cb,
                       (IntPtr)TargetHandle);
            TargetHandle.Free();
            if (nRet != 0)
            {
                Logger.LogEntry("*** FAILED TO WRITE ISO - ERROR CODE: " + nRet.ToString() + " ***");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Callback for write ISO
        /// </summary>
        /// <param name="Percent">Percentage of work done</param>
        /// <param name="Target">USBVolume of device</param>
        public static Boolean Callback(Int32 Percent, IntPtr Target)
        {
            // Recovers the USBVolume from the GCHandle allocated in WriteISO; this only works
            // while that handle is still allocated.
            GCHandle TargetHandle = (GCHandle)Target;
            USBVolume Current = (USBVolume)TargetHandle.Target;
            string status = "Writing ISO (" + Percent.ToString() + "%)";
            // Status is assigned only when the text changes, so repeated reports of the same
            // percentage cause no new assignment.
            if (Current.Status != status)
            {
                Current.Status = status;
            }

            return true; //Continue
        }

        /// <summary>
        /// Empty callback used when no progress update is wanted
        /// </summary>
        /// <param name="Percent">Unused</param>
        /// <param name="Target">Unused</param>
        public static Boolean EmptyCallback(Int32 Percent, IntPtr Target)
        {
            return true; //Continue
        }
        #endregion

        #region Read/Write Functions

        /// <summary>
        /// Sets the usb device to a usb drive
        /// </summary>
        /// <param name="hVolume">Volume handle</param>
        /// <returns>Success or failure</returns>
        public static Boolean SetDriveToRemovable(IntPtr hVolume)
        {
            // Passing a zero letter byte makes the handle select the drive, as in the other
            // handle-based wrappers.
            int nRet = Usb3s_SetDriveToRemovable(0, hVolume);
            if (nRet != 0)
            {
                Logger.LogEntry("*** FAILED TO SET DRIVE TO REMOVABLE - ERROR CODE: " + nRet.ToString() + " ***");
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Sets the usb device to a CD
        /// </summary>
        /// <param name="hVolume">Volume handle</param>
        /// <returns>Success or failure</returns>
        public static Boolean SetDriveToCD(IntPtr hVolume)
        {
            int nRet = Usb3s_SetDriveToCdRom(0, hVolume);
            if (nRet != 0)
            {
                Logger.LogEntry("*** FAILED TO SET DRIVE TO CD - ERROR CODE: " + nRet.ToString() + " ***");
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion

        #region Usb3s Specific
        /// <summary>
        /// Set the write protection value
        /// </summary>
        /// <param name="hVolume">Volume handle</param>
        /// <param name="WPLun0">0-Read/Write, 1-Read</param>
        /// <param name="WPLun1">0-Read/Write, 1-Read</param>
        /// <returns>Success or failure</returns>
        public static Boolean SetWriteProtect(IntPtr hVolume, Boolean WPLun0, Boolean WPLun1)
        {
            //The library expects writeable flags, the opposite of write protect
            WPLun0 = !WPLun0;
            WPLun1 = !WPLun1;

            // After the inversion, SetWriteProtect(h, true, false) passes writeable flags false
            // and true, leaving only the second unit writeable.
            int nRet = Usb3s_SetDeviceWriteable(0, hVolume, WPLun0, WPLun1);
            if (nRet != 0)
            {
                Logger.LogEntry("*** FAILED TO " + 
                               (WPLun0 || WPLun1 ? "SET" : "UNSET") + 
                               " WRITE PROTECT ***");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Resets a device to its default settings
        /// </summary>
        /// <param name="hVolume">Volume handle</param>
        /// <param name="Target">USBVolume for status update</param>
        /// <returns>Success or failure</returns>
        public static Boolean ResetSize(IntPtr hVolume, USBVolume Target)
        {
            // Resets by reading the current total size and writing it back with the whole of it as
            // recovery size, a public size of zero and two-LUN mode off; for example a total of
            // 1000 is written as recovery 1000, public 0.
            uint Total;
            uint Recovery;
            uint Public;
            Boolean IsTwoLun;

            // Only Total from this read is used by the reset; the other outputs are required by
            // the native signature.
            int nRet = Usb3s_GetRecoveryPublicSizeEx(0,
                                                   hVolume,
                                                   out Total,
                                                   out Recovery,
                                                   out Public,
                                                   out IsTwoLun);
            if (nRet != 0)
            {
                Logger.LogEntry("*** GetRecoveryPublicSizeEx failed with code " + nRet.ToString() + " during reset ***");
                return false;
            }

            // The read must succeed first because Total is needed to fill both the total and
            // recovery arguments of this write.
            nRet = Usb3s_SetRecoveryPublicSizeEx(0,
                                                 hVolume,
                                                 Total,
                                                 Total,
                                                 0,
                                                 false);
            if (nRet != 0)
            {
                Logger.LogEntry("*** SetRecoveryPublicSizeEx failed with code " + nRet.ToString() + " during reset ***");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sets a device to write in 2LUN mode
        /// </summary>
        /// <param name="hVolume">Volume handle</param>
        /// <param name="RecoverySize">Recovery partition size, 0 for auto calc</param>
        /// <param name="PublicSize">Public partition size, 0 for auto calc</param>
        /// <returns>Success or failure</returns>
        public static Boolean Set2LUN(IntPtr hVolume, UInt32 RecoverySize, UInt32 PublicSize)
        {
            // Reads the current sizes to get Total, works out the two unit sizes from the
            // requested ones, and writes them with two-LUN mode on.
            uint Total;
            uint Recovery;
            uint Public;
            Boolean IsTwoLun;

            int nRet = Usb3s_GetRecoveryPublicSizeEx(0,
                                                   hVolume, 
                                                   out Total, 
                                                   out Recovery, 
                                                   out Public, 
                                                   out IsTwoLun);
            if (nRet != 0)
            {
                Logger.LogEntry("*** GetRecoveryPublicSizeEx failed with code " + nRet.ToString() + " ***");
                return false;
            }

            Logger.LogEntry("*** GetRecoveryPublicSizeEx successful (TOT: " + 
                                       Total.ToString() + " L1: " +
                                       Recovery.ToString() + " L2: " +
                                       Public.ToString() + ") ***");
            
            /*
             * Total, Public and Recovery are halved and limited,
             * then scaled back up before they are written.
             */
            Total /= 2;
            // Halving rounds odd values down, so a Total of 1001 is written back as 1000 and a
            // requested size of 601 as 600.
            RecoverySize /= 2;
            PublicSize /= 2;
            // A request larger than the total takes the whole of it and zeroes the other size,
            // which is then filled in below. For example, RecoverySize 1200 on Total 1000 is
            // written as Recovery 1000 and Public 0.
            if (RecoverySize > Total)
            {
                RecoverySize = Total;
                PublicSize = 0;
            }

            if (PublicSize > Total)
            {
                PublicSize = Total;
                RecoverySize = 0;
            }

            // A zero request is filled from the other size; with RecoverySize 600 and PublicSize 0
            // on a Total of 1000, the halves 300 and 0 become 300 and 200, written as 600 and 400.
            // If both are zero, recovery takes the whole total and public gets 0.
            if (RecoverySize == 0)
            {
                RecoverySize = Total - PublicSize;
            }

            // Only each size on its own is compared with the total; two nonzero requests are
            // passed on as given, even if their sum is larger than Total.
            if (PublicSize == 0)
            {
                PublicSize = Total - RecoverySize;
            }

            // Scaling back by two restores the original units, so the three values passed on are
            // always even.
            Total *= 2;
            RecoverySize *= 2;
            PublicSize *= 2;

            // The last argument turns two-LUN mode on, unlike ResetSize, which writes false.
            nRet = Usb3s_SetRecoveryPublicSizeEx(0, 
                                                 hVolume, 
                                                 Total, 
                                                 RecoverySize, 
                                                 PublicSize, 
                                                 true);
            if (nRet != 0)
            {
                Logger.LogEntry("*** SetRecoveryPublicSizeEx failed with code " + 
                                nRet.ToString() + " (TOT: " +
                                Total.ToString() + " REC: " +
                                RecoverySize.ToString() + " PUB: " +
                                PublicSize.ToString() + ") ***");
                return false;
            }
            else
            {
                Logger.LogEntry("*** SetRecoveryPublicSizeEx successful (TOT: " + Total.ToString() +
                       " REC: " + RecoverySize.ToString() +
                       " PUB: " + PublicSize.ToString() + ") ***");
            }

            return true;
        }
        #endregion
        #endregion
    }
}
