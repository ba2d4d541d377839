/*
 * Gives each target drive a native window, never shown, whose handle is passed to the
 * image-writing call. WndProc turns three custom message numbers into m_Status and writes a
 * progress text onto the target. The window exists from the constructor on, and every message is
 * passed to the default handling afterwards.
 */
using System;

using System.Security.Permissions;
using System.Windows.Forms;

namespace Zalvibex.API
{
    public class HiddenWindow : NativeWindow {
        const int WM_PROGRESS = 0x662;
        const int WM_WRITECD_SUCCESS = 0x65F;
        const int WM_WRITECD_FAIL = 0x660;

        private USBVolume Target;
        public enum Status {None, Processing, Success, Failed};
        public Status m_Status;
        public HiddenWindow(USBVolume target) {
            // Create the actual window.
            CreateParams cp = new CreateParams();
            cp.Caption = "DriveManager Hidden Message Window" + target.PortIndex.ToString();
            this.CreateHandle(cp);

            Target = target;
            m_Status = Status.None;
        }
        /// <summary>
        /// A progress message's WParam becomes the percentage, so a WParam of 42 sets the target's
        /// status to "Writing ISO (42%)". Other messages leave m_Status unchanged.
        /// </summary>
        protected override void WndProc(ref Message m) {
            if(m.Msg == WM_PROGRESS) {
                m_Status = Status.Processing;
                Target.Status = "Writing ISO (" + m.WParam.ToString() + "%)";
            } else if (m.Msg == WM_WRITECD_SUCCESS) {
                m_Status = Status.Success;
            } else if (m.Msg == WM_WRITECD_FAIL){
                m_Status = Status.Failed;
            }
            
            base.WndProc(ref m);
        }
        /// <summary>
        /// Looks the window up by its caption among top-level windows. Two windows for the same
        /// PortIndex share a caption, so the first one found is returned.
        /// </summary>
        public IntPtr GetHWND() {
            IntPtr hWnd = Native.FindWindowEx(IntPtr.Zero, IntPtr.Zero, null, "DriveManager Hidden Message Window" + Target.PortIndex.ToString());
            return hWnd;
        }
    }
}
