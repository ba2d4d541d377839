using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using RemovableDriveManager;
using Xunit;
using Zalvibex;

namespace Tests
{
    public class SetupJobTests
    {
        [Fact]
        public void StandardOptionsEnableTheirControlsAndExcludeEachOther()
        {
            using (frmSetupJob frm = UI.Open(new frmSetupJob()))
            {
                Assert.Equal("", UI.Find<Label>(frm, "lblJobSaved").Text);
                UI.Find<CheckBox>(frm, "cbFormat").Checked = true;
                Assert.True(UI.Find<RadioButton>(frm, "rbexFAT").Enabled);
                Assert.True(UI.Find<RadioButton>(frm, "rbFAT").Checked);
                Assert.Equal("Not Saved", UI.Find<Label>(frm, "lblJobSaved").Text);

                UI.Find<CheckBox>(frm, "cbSetVolumeName").Checked = true;
                Assert.True(UI.Find<TextBox>(frm, "txtVolumeName").Enabled);

                UI.Find<CheckBox>(frm, "cbDelete").Checked = true;
                UI.Find<CheckBox>(frm, "cbSecureWipe").Checked = true;
                Assert.False(UI.Find<CheckBox>(frm, "cbDelete").Checked);
                UI.Find<CheckBox>(frm, "cbDelete").Checked = true;
                Assert.False(UI.Find<CheckBox>(frm, "cbSecureWipe").Checked);

                UI.Find<CheckBox>(frm, "cbDataCollect").Checked = true;
                Assert.True(UI.Find<TextBox>(frm, "txtDataCollectPath").Enabled);
                Assert.True(UI.Find<RadioButton>(frm, "rbIndFolder").Enabled);

                UI.Find<CheckBox>(frm, "cbCopyFile").Checked = true;
                Assert.True(UI.Find<Button>(frm, "btnCopyFilePath").Enabled);
                UI.Find<CheckBox>(frm, "cbCopyDevice").Checked = true;
                Assert.False(UI.Find<CheckBox>(frm, "cbCopyFile").Checked);
                Assert.False(UI.Find<TextBox>(frm, "txtCopyFilePath").Enabled);
                Assert.True(UI.Find<ComboBox>(frm, "cmbCopyDevice").Enabled);
                Assert.True(UI.Find<RadioButton>(frm, "rbFullImage").Enabled);
                UI.Find<CheckBox>(frm, "cbCopyImage").Checked = true;
                Assert.False(UI.Find<CheckBox>(frm, "cbCopyDevice").Checked);
                Assert.False(UI.Find<RadioButton>(frm, "rbFullImage").Enabled);
                UI.Find<CheckBox>(frm, "cbCopyImage2").Checked = true;
                Assert.True(UI.Find<CheckBox>(frm, "cbCopyImage").Checked);
                UI.Find<CheckBox>(frm, "cbCopyAdd").Checked = true;
                Assert.False(UI.Find<CheckBox>(frm, "cbCopyImage").Checked);
                Assert.False(UI.Find<CheckBox>(frm, "cbCopyImage2").Checked);
                Assert.True(UI.Find<TextBox>(frm, "txtCopyAddPath").Enabled);
            }
        }

        [Fact]
        public void SavedSettingsComeBackAfterClear()
        {
            string path = UI.TempFile();
            using (frmSetupJob frm = UI.Open(new frmSetupJob()))
            {
                frm.Controls.Find("txtJobName", true)[0].Text = "Batch 7";
                UI.Find<CheckBox>(frm, "cbFormat").Checked = true;
                UI.Find<RadioButton>(frm, "rbFAT32").Checked = true;
                UI.Find<CheckBox>(frm, "cbCopyImage").Checked = true;
                UI.Find<TextBox>(frm, "txtCopyImagePath").Text = "/images/master.img";
                UI.Find<RadioButton>(frm, "rbFullImage").Checked = true;
                UI.Find<CheckBox>(frm, "cbDataCollect").Checked = true;
                UI.Find<RadioButton>(frm, "rbIndFolder").Checked = true;
                UI.Find<TextBox>(frm, "txtDataCollectPath").Text = "/collected";
                UI.Find<CheckBox>(frm, "cbSecureWipe").Checked = true;
                UI.Find<RadioButton>(frm, "rbDODWipe").Checked = true;
                Dictionary<string, string> saved = UI.Settings(frm);

                UI.Call(frm, "SaveSettings", path);
                Assert.Equal("Saved", UI.Find<Label>(frm, "lblJobSaved").Text);
                UI.Find<Button>(frm, "btnClear").PerformClick();
                Assert.Equal("", UI.Find<TextBox>(frm, "txtJobName").Text);
                Assert.False(UI.Find<CheckBox>(frm, "cbFormat").Checked);
                Assert.False(UI.Find<RadioButton>(frm, "rbSNRandomSet").Checked);

                UI.Call(frm, "LoadSettings", path);
                Assert.Equal(saved, UI.Settings(frm));
                Assert.True(UI.Find<RadioButton>(frm, "rbFAT32").Enabled);
                Assert.Equal("Saved", UI.Find<Label>(frm, "lblJobSaved").Text);
            }
            File.Delete(path);
        }

        [Fact]
        public void LoadingAFileThatIsNotASettingsFileChangesNothing()
        {
            string path = UI.TempFile("This is a note, not settings.\n");
            using (frmSetupJob frm = UI.Open(new frmSetupJob()))
            {
                UI.Find<CheckBox>(frm, "cbDelete").Checked = true;
                Dictionary<string, string> before = UI.Settings(frm);
                Assert.Equal("This is not a valid INI file!", UI.AnswerModal(() => UI.Call(frm, "LoadSettings", path)));
                Assert.Equal(before, UI.Settings(frm));
                Assert.Equal("Not Saved", UI.Find<Label>(frm, "lblJobSaved").Text);
            }
            File.Delete(path);
        }

        [Fact]
        public void OKHandsOnTheJobOfTheCheckedOptions()
        {
            frmSetupJob frm = UI.Open(new frmSetupJob());
            frm.Controls.Find("txtJobName", true)[0].Text = "Batch 7";
            UI.Find<CheckBox>(frm, "cbCopyFile").Checked = true;
            UI.Find<TextBox>(frm, "txtCopyFilePath").Text = "/data";
            UI.Find<CheckBox>(frm, "cbCopyVerify").Checked = true;
            UI.Find<CheckBox>(frm, "cbDataCollect").Checked = true;
            UI.Find<CheckBox>(frm, "cbFormat").Checked = true;
            UI.Find<RadioButton>(frm, "rbNTFS").Checked = true;
            UI.Find<Button>(frm, "btnOK").PerformClick();

            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal("Batch 7", frm.JobName);
            Assert.Equal(Path.Combine(Application.StartupPath, "Unsaved Job.ini"), frm.JobPath);
            Assert.True(File.Exists(frm.JobPath));
            Assert.Equal("Batch 7", frm.CurrentJob.Name);
            Assert.Equal(new[] { Job.TaskType.CopyFile, Job.TaskType.DataCollection, Job.TaskType.Format },
                frm.CurrentJob.Tasks.ConvertAll(task => task.TaskType).ToArray());
            Assert.Equal("/data", frm.CurrentJob.Tasks[0].Source);
            Assert.True(frm.CurrentJob.Tasks[0].CopyVerify);
            Assert.True(frm.CurrentJob.Tasks[1].DCToSingleDir);
            Assert.Equal(FormatType.NTFS, frm.CurrentJob.Tasks[2].Format);
            frm.Dispose();
        }

        [Fact]
        public void CancelLeavesTheJobAsItWas()
        {
            frmSetupJob frm = UI.Open(new frmSetupJob());
            Job job = new Job("Earlier");
            frm.CurrentJob = job;
            UI.Find<CheckBox>(frm, "cbDelete").Checked = true;
            UI.Find<Button>(frm, "btnExit").PerformClick();
            Assert.Equal(DialogResult.Cancel, frm.DialogResult);
            Assert.Same(job, frm.CurrentJob);
            Assert.Empty(job.Tasks);
            frm.Dispose();
        }

        [Fact]
        public void ProfessionalTabStaysLockedAndOffersTheUpgrade()
        {
            using (frmSetupJob frm = UI.Open(new frmSetupJob()))
            {
                UI.Find<TabControl>(frm, "tabModes").SelectedIndex = 1;
                foreach (string group in new[] { "grpOperations", "grpVIDPID", "grpSCSI", "grpUSB", "grp2LUN" })
                    Assert.False(UI.Find<GroupBox>(frm, group).Enabled, group);
                Assert.False(UI.Find<CheckBox>(frm, "cbSCopy").Enabled);
                Assert.False(UI.Find<ComboBox>(frm, "cmbController").Visible);
                Assert.True(UI.Find<LinkLabel>(frm, "linkUpgrade").Visible);
                Assert.Equal("Upgrade Zalvibex Drive Manager", UI.AnswerModal(() => UI.Call(frm, "linkUpgrade_LinkClicked", frm, null)));
                UI.WaitFor(() => UI.Find<Button>(frm, "btnRefresh").Enabled);
            }
        }

        [Fact]
        public void FilePropertiesComeBackFromTheirDialog()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(folder, "docs"));
            File.WriteAllText(Path.Combine(folder, "a.pdf"), "a");
            File.WriteAllText(Path.Combine(folder, "docs", "b.pdf"), "b");
            using (frmSetupJob frm = UI.Open(new frmSetupJob()))
            {
                UI.Find<TextBox>(frm, "txtSCProtectFile").Text = folder;
                string title = UI.AnswerModal(() => UI.Call(frm, "filepropertiesButton_Click", frm, null), delegate(Form dialog) {
                    DataGridView files = UI.Find<DataGridView>(dialog, "grdFiles");
                    Assert.Equal(2, files.Rows.Count);
                    DataGridViewRow b = files.Rows[0].Cells[0].Value.ToString() == "a.pdf" ? files.Rows[1] : files.Rows[0];
                    Assert.Equal(Path.Combine("docs", "b.pdf"), b.Cells[0].Value);
                    b.Cells[1].Value = true;
                    b.Cells[3].Value = "2027-01-31";
                    UI.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Assert.Equal("File properties", title);
                Assert.Equal(new[] { Path.Combine("docs", "b.pdf") }, (List<string>)UI.Field(frm, "listAllowPrintFiles"));
                Assert.Empty((List<string>)UI.Field(frm, "listUnencodedFiles"));
                Assert.Equal(new System.DateTime(2027, 1, 31), ((Dictionary<string, System.DateTime>)UI.Field(frm, "listExpirationFiles"))[Path.Combine("docs", "b.pdf")]);
                Assert.Equal("Not Saved", UI.Find<Label>(frm, "lblJobSaved").Text);
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ProfessionalOperationsFollowTheirRules()
        {
            using (frmSetupJob frm = UI.Open(new frmSetupJob()))
            {
                UI.Find<ComboBox>(frm, "cmbController").SelectedIndex = 1;
                CheckBox loadISO = UI.Find<CheckBox>(frm, "cbLoadISO");
                loadISO.Checked = true;
                Assert.True(UI.Find<CheckBox>(frm, "cbSecondPartition").Checked);
                Assert.Equal(2, UI.Find<ComboBox>(frm, "cmbPartitionType").SelectedIndex);
                Assert.True(UI.Find<TextBox>(frm, "txtISOPath").Enabled);
                Assert.True(UI.Find<CheckBox>(frm, "cbCopyVerifyPro").Enabled);
                Assert.True(UI.Find<CheckBox>(frm, "cbEditPartitionSize").Enabled);
                Assert.False(UI.Find<CheckBox>(frm, "cbSetVolumeLabel").Enabled);

                UI.Find<ComboBox>(frm, "cmbPartitionType").SelectedIndex = 0;
                Assert.False(loadISO.Checked);
                Assert.False(UI.Find<CheckBox>(frm, "cbEditPartitionSize").Enabled);
                Assert.False(UI.Find<CheckBox>(frm, "cbCopyVerifyPro").Enabled);

                UI.Find<CheckBox>(frm, "cbWriteDiskImage").Checked = true;
                UI.Find<CheckBox>(frm, "cbCopy").Checked = true;
                Assert.False(UI.Find<CheckBox>(frm, "cbWriteDiskImage").Checked);
                Assert.True(UI.Find<Button>(frm, "btnCopyPath").Enabled);
                Assert.False(UI.Find<Button>(frm, "btnDiskImagePath").Enabled);

                UI.Find<CheckBox>(frm, "cbResetUFD").Checked = true;
                Assert.Equal("090C", UI.Find<TextBox>(frm, "txtVID").Text);
                Assert.True(UI.Find<CheckBox>(frm, "cbSetVolumeLabel").Checked);
                Assert.False(UI.Find<CheckBox>(frm, "cbCopy").Checked);
                Assert.False(UI.Find<CheckBox>(frm, "cbCopyVerifyPro").Enabled);
                UI.Find<CheckBox>(frm, "cbResetUFD").Checked = false;
                Assert.True(UI.Find<CheckBox>(frm, "cbSetVolumeLabel").Enabled);
            }
        }
    }
}
