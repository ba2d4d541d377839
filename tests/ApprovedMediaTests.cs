using System.Windows.Forms;
using RemovableDriveManager;
using Xunit;

namespace Tests
{
    public class ApprovedMediaTests
    {
        [Fact]
        public void CountsTheDrivesOfTheChosenController()
        {
            UI.List("Ctl2001.txt", "E", "F");
            UI.List("FormosaDLL.txt", "G");
            using (frmSetupJob frm = UI.Open(new frmSetupJob()))
            {
                Label count = UI.Find<Label>(frm, "lblDevicesConnected");
                Button refresh = UI.Find<Button>(frm, "btnRefresh");
                UI.Find<TabControl>(frm, "tabModes").SelectedIndex = 1;
                UI.WaitFor(() => refresh.Enabled);
                Assert.Equal("Approved Media = 2", count.Text);

                UI.List("Ctl2001.txt", "E", "F", "H");
                refresh.PerformClick();
                Assert.False(refresh.Enabled);
                UI.WaitFor(() => refresh.Enabled);
                Assert.Equal("Approved Media = 3", count.Text);

                UI.List("Ctl2001.txt", null);
                refresh.PerformClick();
                UI.WaitFor(() => refresh.Enabled);
                Assert.Equal("Approved Media = 0", count.Text);

                UI.Find<ComboBox>(frm, "cmbController").SelectedIndex = 2;
                refresh.PerformClick();
                UI.WaitFor(() => refresh.Enabled);
                Assert.Equal("Approved Media = 1", count.Text);

                UI.Find<ComboBox>(frm, "cmbController").SelectedIndex = 0;
                refresh.PerformClick();
                UI.WaitFor(() => refresh.Enabled);
                Assert.Equal("Approved Media = 0", count.Text);
            }
            UI.List("FormosaDLL.txt", null);
        }

        [Fact]
        public void CopyDeviceListsTheDrivesTheStartFinds()
        {
            UI.List("Ctl2001.txt", "E", "F");
            UI.List("FormosaDLL.txt", "G:");
            using (frmSetupJob frm = new frmSetupJob())
            {
                frm.OtherDrives = Program.GetOtherDrives();
                UI.Open(frm);
                ComboBox devices = UI.Find<ComboBox>(frm, "cmbCopyDevice");
                Assert.Equal(new object[] { "E:\\", "F:\\", "G:\\" }, new System.Collections.ArrayList(devices.Items).ToArray());
            }
            UI.List("Ctl2001.txt", null);
            UI.List("FormosaDLL.txt", null);
        }
    }
}
