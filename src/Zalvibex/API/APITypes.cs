namespace Zalvibex.API
{
    /// <summary>
    /// The controller families the device libraries report. CT3S07 and CT3S09 are the two 3001
    /// revisions that API3S.GetControllerVersion tells apart.
    /// </summary>
    public enum ControllerType { Unsupported, CT1001, CT2001, CT3001, CT3S07, CT3S09 };

    /// <summary>
    /// Which volumes of a two-LUN drive are write-protected: V1 is LUN 0 and V2 is LUN 1.
    /// </summary>
    public enum WPOption { None, V1Only, V2Only, AllVolumes };

    /// <summary>
    /// Identity strings read from or written to a drive. Vid and Pid are four hex digits.
    /// </summary>
    public struct DRIVE_INFO
    {
        public string Vid;
        public string Pid;
        public string ScsiVendorName;
        public string ScsiProductName;
        public string UsbVendorName;
        public string UsbProductName;
        public string SerialNumber;
    }
}
