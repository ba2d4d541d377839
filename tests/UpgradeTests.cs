using System.Windows.Forms;
using RemovableDriveManager;
using Xunit;

namespace Tests
{
    public class UpgradeTests
    {
        [Fact]
        public void ShowsTheProductAndItsMaker()
        {
            using (frmUpgrade frm = new frmUpgrade())
            {
                Assert.Equal("Upgrade Zalvibex Drive Manager", frm.Text);
                Assert.Equal("Zalvibex Drive Manager", frm.Controls.Find("labelProductName", true)[0].Text);
                Assert.Equal("Version 1.0.0.0 NPM", frm.Controls.Find("labelVersion", true)[0].Text);
                Assert.Contains("Zalvibex", frm.Controls.Find("labelCopyright", true)[0].Text);
                Assert.Equal("Zalvibex", frm.Controls.Find("linkCompany", true)[0].Text);
            }
        }
    }
}
