/*
 * Wraps two native calls that act on a drive given by number: reading a 16-byte CID buffer and
 * switching write protection on or off. ReadCID turns both a false return and a thrown interop
 * exception into null, but logs only the exception; SetWriteProtect returns the native result
 * directly, with no catch.
 */
using System;

using System.Runtime.InteropServices;

namespace Zalvibex.API
{
    public static class APISD
    {
        [DllImport("cidsdm.dll", EntryPoint="GetCID", SetLastError=true)]
          [return:MarshalAs(UnmanagedType.Bool)]
	      private static extern bool GetCID(int nDrive, [MarshalAs(UnmanagedType.LPArray, SizeConst = 16)] byte[] pbtCIDBuffer, uint ulBufferSize);
        [DllImport("cidsdm.dll", EntryPoint="WPEnableDisable", SetLastError=true)]
          [return:MarshalAs(UnmanagedType.Bool)]
		private static extern bool WPEnableDisable(int nDrive, bool bWriteProtect);

        /// <summary>
        /// A null result means failure, so callers must check for it before using the buffer.
        /// </summary>
        public static byte[] ReadCID(int nDrive) {
            byte[] CID = new byte[16];
            bool bRet = false;
            try {
                bRet = APISD.GetCID(nDrive, CID, (uint)CID.Length);
            } catch(Exception) {
                Logger.LogEntry("Error occurred trying to read CID: " + nDrive);
            }
            if(bRet) {                
                return CID;
            }
            return null;
        }

        public static bool SetWriteProtect(int nDrive, bool bProtect) {
            return APISD.WPEnableDisable(nDrive, bProtect);
        }
    }
}
