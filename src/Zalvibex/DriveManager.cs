namespace Zalvibex
{
    public static class DriveManager
    {
        /// <summary>
        /// Secure mode and lock drives need the 2001 controller.
        /// </summary>
        public const API.ControllerType DEFAULT_CONTROLLER = API.ControllerType.CT2001;
    }

    /// <summary>
    /// A connected drive, by its root path ("E:\").
    /// </summary>
    public class USBDrive
    {
        public string DrivePath;

        public USBDrive(string DrivePath)
        {
            this.DrivePath = DrivePath;
        }
    }

    /// <summary>
    /// A drive being written: its root path, the hub port it sits on, and the status text shown
    /// for it.
    /// </summary>
    public class USBVolume
    {
        public string DrivePath;
        public int PortIndex;
        public string Status;
    }
}
