using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ini;
using RemovableDriveManager;
using Xunit;
using Zalvibex;

namespace Tests
{
    public class QCToolTests
    {
        const string Devices = "USBDeview/QCTool.txt";

        static Label Count(Form frm)
        {
            return UI.Find<Label>(frm, "lblDevicesConnected");
        }

        [Fact]
        public void CountsTheApprovedMediaAndRefreshes()
        {
            UI.List(Devices, "E: 090C:1000", "F: 090C:1000", "G: 090C:1000");
            using (frmQCTool frm = UI.Open(new frmQCTool()))
            {
                UI.WaitFor(() => Count(frm).Text != "Approved Media = ");
                Assert.Equal("Approved Media = 3", Count(frm).Text);
                Assert.True(UI.Find<Button>(frm, "btnStart").Enabled);
                Assert.True(UI.Find<Button>(frm, "btnRefresh").Enabled);

                UI.List(Devices, "E: 090C:1000");
                UI.Find<Button>(frm, "btnRefresh").PerformClick();
                Assert.False(UI.Find<Button>(frm, "btnStart").Enabled);
                UI.WaitFor(() => UI.Find<Button>(frm, "btnRefresh").Enabled);
                Assert.Equal("Approved Media = 1", Count(frm).Text);

                // A refresh before any settings file has been saved.
                string formatIni = Path.Combine(UI.ProgramDir, "USBDeview", "Format.ini");
                string shipped = File.ReadAllText(formatIni);
                File.Delete(formatIni);
                try
                {
                    UI.List(Devices, "E: 090C:1000", "F: 090C:1000");
                    UI.Find<Button>(frm, "btnRefresh").PerformClick();
                    UI.WaitFor(() => UI.Find<Button>(frm, "btnRefresh").Enabled);
                    Assert.Equal("Approved Media = 2", Count(frm).Text);
                }
                finally
                {
                    File.WriteAllText(formatIni, shipped);
                }
            }
        }

        [Fact]
        public void WriteProtectOffersThePartitionsThatTheOperationsLeave()
        {
            UI.List(Devices);
            using (frmQCTool frm = UI.Open(new frmQCTool()))
            {
                UI.WaitFor(() => UI.Find<Button>(frm, "btnRefresh").Enabled);
                ComboBox choices = UI.Find<ComboBox>(frm, "cmbWriteProtect");
                Func<string> items = () => string.Join(",", choices.Items.Cast<object>());
                CheckBox image = UI.Find<CheckBox>(frm, "cbWriteDiskImage");
                UI.Find<CheckBox>(frm, "cbCopyFile").Checked = true;
                Assert.Equal("Whole Disk,1st Partition Only", items());
                // The image forces the second partition on, then leaves it on.
                for (int pass = 0; pass < 2; pass++)
                {
                    image.Checked = true;
                    Assert.True(UI.Find<CheckBox>(frm, "cbSecondPartition").Checked);
                    Assert.Equal("Whole Disk,1st Partition Only,2nd Partition Only", items());
                    image.Checked = false;
                    Assert.Equal("Whole Disk,1st Partition Only", items());
                }
            }
        }

        [Fact]
        public void SavedSettingsLoadFromAnotherFile()
        {
            string path = UI.TempFile();
            UI.List(Devices);
            using (frmQCTool frm = UI.Open(new frmQCTool()))
            {
                UI.WaitFor(() => UI.Find<Button>(frm, "btnRefresh").Enabled);
                UI.Find<CheckBox>(frm, "cbFormat").Checked = true;
                UI.Find<ComboBox>(frm, "cmbFileSystem").SelectedIndex = 1;
                UI.Find<TextBox>(frm, "txtVolumeLabel").Text = "DATA";
                UI.Find<RadioButton>(frm, "rbSNIncrease").Checked = true;
                UI.Find<TextBox>(frm, "txtPrefix").Text = "AB";
                UI.Find<CheckBox>(frm, "cbWriteProtect").Checked = true;
                UI.Find<ComboBox>(frm, "cmbWriteProtect").SelectedIndex = 2;
                var saved = UI.Settings(frm);
                UI.Call(frm, "SaveSettings", path);

                UI.Find<CheckBox>(frm, "cbFormat").Checked = false;
                UI.Find<RadioButton>(frm, "rbSNRandomSet").Checked = true;
                UI.Find<TextBox>(frm, "txtPrefix").Text = "";
                UI.Find<CheckBox>(frm, "cbWriteProtect").Checked = false;
                UI.Call(frm, "LoadSettings", path);
                Assert.Equal(saved, UI.Settings(frm));
            }
            File.Delete(path);
        }

        [Fact]
        public void LoadingAFileThatIsNotASettingsFileSaysSo()
        {
            string path = UI.TempFile("[Other]\nkey=value\n");
            UI.List(Devices);
            using (frmQCTool frm = UI.Open(new frmQCTool()))
            {
                UI.WaitFor(() => UI.Find<Button>(frm, "btnRefresh").Enabled);
                var before = UI.Settings(frm);
                Assert.Equal("This is not a valid INI file!", UI.AnswerModal(() => UI.Call(frm, "LoadSettings", path)));
                Assert.Equal(before, UI.Settings(frm));
            }
            File.Delete(path);
        }

        [Fact]
        public void StartChecksThePathsThenWritesFormatIniAndCloses()
        {
            string formatIni = Path.Combine(Application.StartupPath, "USBDeview", "Format.ini");
            string shipped = File.ReadAllText(formatIni);
            UI.List(Devices, "E: 090C:1000");
            string message = null;
            bool stayedOpen = false;
            frmQCTool frm = new frmQCTool();
            DialogResult result = UI.ShowDialog(frm, () => UI.Find<Button>(frm, "btnStart").Enabled, delegate {
                UI.Find<CheckBox>(frm, "cbWriteDiskImage").Checked = true;
                UI.Find<TextBox>(frm, "txtDiskImagePath").Text = "/no/such/image.img";
                message = UI.AnswerModal(() => UI.Find<Button>(frm, "btnStart").PerformClick());
            }, delegate {
                stayedOpen = frm.Visible;
                UI.Find<CheckBox>(frm, "cbWriteDiskImage").Checked = false;
                UI.Find<CheckBox>(frm, "cbFormat").Checked = true;
                UI.Find<TextBox>(frm, "txtVolumeLabel").Text = "LABEL1";
                UI.Find<Button>(frm, "btnStart").PerformClick();
            });
            frm.Dispose();
            try
            {
                Assert.Equal("The file path entered for the Disk Image is invalid!", message);
                Assert.True(stayedOpen);
                Assert.Equal(DialogResult.OK, result);
                IniFile written = new IniFile(formatIni);
                Assert.Equal("1", written.IniReadValue("Format", "FormatCheck"));
                Assert.Equal("LABEL1", written.IniReadValue("Format", "Volumel"));
                Assert.Equal("0", written.IniReadValue("Format", "WriteDiskIMGCheck"));
            }
            finally
            {
                File.WriteAllText(formatIni, shipped);
            }
        }

        [Fact]
        public void CloseWhileAQueryWaitsEndsTheTool()
        {
            // A pipe as the device list holds the tool's answer until Close.
            string devices = Path.Combine(UI.ProgramDir, Devices);
            File.Delete(devices);
            Process.Start("mkfifo", devices).WaitForExit();
            CmdProcessor tool = null;
            frmQCTool frm = new frmQCTool();
            try
            {
                UI.ShowDialog(frm, () => (tool = (CmdProcessor)UI.Field(frm, "Cmd")) != null && tool.Output.Contains("scan"), delegate {
                    System.Threading.Thread.Sleep(300);
                    Assert.True(tool.IsRunning());
                    UI.Find<Button>(frm, "btnClose").PerformClick();
                });
                UI.WaitFor(() => !tool.IsRunning());
                Assert.Equal("Approved Media = ", Count(frm).Text);
            }
            finally
            {
                frm.Dispose();
                File.Delete(devices);
            }
        }
    }
}
