using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

namespace Tests
{
    // The settings screens, opened from the control panel's buttons on the installer's samples
    // (SettingsSamples.cs, ControlPanelSamples.cs).
    public class SettingsScreensTests
    {
        static frmControlPanel OpenPanel()
        {
            Ui.Install();
            new AKFunc().getisp();
            frmControlPanel panel = new frmControlPanel();
            // After Show the first profile, Default, is selected, which is why the tests read the
            // *_default.bin entries.
            panel.Show();
            ((ComboBox)Ui.Get(panel, "cboProfile")).SelectedIndex = 0;
            return panel;
        }

        // Drives a window of type T from its own message loop rather than from the harness's
        // timer tick (which does not fire again while a tick runs), so the message boxes and
        // dialogs it opens are handled too. A failure is recorded as a message.
        static Action<Form> On<T>(Action<T> drive) where T : Form
        {
            return form =>
            {
                if (form is T)
                {
                    // BeginInvoke posts the drive to the form's own loop, so it runs after the
                    // form is shown and not inside the caller's tick.
                    form.BeginInvoke((MethodInvoker)delegate
                    {
                        try
                        {
                            drive((T)form);
                        }
                        catch (Exception e)
                        {
                            Ui.Messages.Add(e.ToString());
                            // Closing the form on failure lets Ui.Run return instead of waiting on
                            // a window nobody drives.
                            form.Close();
                        }
                    });
                }
            };
        }

        static string[] Items(object list)
        {
            ListView view = list as ListView;
            // A ListView gives its item texts; other list controls are read through their Items
            // property and ToString.
            return view != null ? view.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray()
                : ((System.Collections.IEnumerable)list.GetType().GetProperty("Items").GetValue(list)).Cast<object>().Select(o => o.ToString()).ToArray();
        }

        static void Keywords(frmControlPanel panel, Action<frmKeyword> drive)
        {
            Ui.Run(() => Ui.Click(panel, "btnKeyword_Click"), On<frmKeyword>(k =>
            {
                drive(k);
                // Every drive ends with button1_Click, which saves the screen; the assertions read
                // settings.bin after that.
                Ui.Click(k, "button1_Click");
            }));
        }

        static void Type(frmKeyword k, string word, string button)
        {
            ((TextBox)Ui.Get(k, "textBox1")).Text = word;
            Ui.Click(k, button);
        }

        [Fact]
        public void KeywordsAreListedRecordedAndTheSwitchesSaved()
        {
            frmControlPanel panel = OpenPanel();
            string[] loaded = null;
            Keywords(panel, k =>
            {
                loaded = Items(Ui.Get(k, "lstBlockWords")).Concat(Items(Ui.Get(k, "lstAllowWords"))).ToArray();
                // Words go to the block list until rdAllow is checked; later words go to the allow
                // list.
                Type(k, "gambling", "button2_Click");
                ((RadioButton)Ui.Get(k, "rdAllow")).Checked = true;
                Type(k, "maths", "button2_Click");
                // A blank word is refused with EmptyString, and " Casino" is refused because
                // casino is already blocked, with the trimmed word in the message.
                Type(k, " ", "button2_Click");
                Type(k, " Casino", "button2_Click");
                // button3_Click removes poker, so poker is listed on load but is absent from the
                // saved file.
                Type(k, "poker", "button3_Click");
                ((CheckBox)Ui.Get(k, "chkBlockIM")).Checked = true;
                ((CheckBox)Ui.Get(k, "chkMonitorIM")).Checked = false;
                ((CheckBox)Ui.Get(k, "checkBox1")).Checked = true;
                ((CheckBox)Ui.Get(k, "checkBox4")).Checked = false;
            });
            Assert.Equal(new[] { "casino", "poker", "homework" }, loaded);
            Assert.Equal(new[] { GlobalVariable.ResxManager.GetString("EmptyString"), "Casino" + GlobalVariable.ResxManager.GetString("DefinedInBlock") }, Ui.Messages);
            // Saved words are sorted and numbered from 1000; block words carry "r" in the seventh
            // field and allow words only "x".
            Assert.Equal(new[] { "1000 0 0 x x x r casino", "1001 0 0 x x x r gambling", "1002 0 0 x x x x homework", "1003 0 0 x x x x maths" },
                Ui.Entry("settings.bin", "kwl_default.bin"));
            Assert.Equal(new[] { "1", "1" }, Ui.Entry("settings.bin", "bapp_s_default.bin"));
            string[] bappLines = Ui.Entry("settings.bin", "bapp_default.bin");
            // The whole app list is written, 88 p2p lines followed by 46 IM lines, 134 lines in
            // all.
            Assert.Equal(88 + 46, bappLines.Length);
            Assert.Equal(new[] { bapp.p2p01, bapp.im46 }, new[] { bappLines.First(), bappLines.Last() });

            Ui.Run(() => Ui.Click(panel, "btnSave_Click"));
            string[] wat = Ui.Entry("settings.bin", "wat_default.bin");
            Assert.Equal(new[] { "CHATMODE: OFF", "WORDMODE: OFF", "BADAPPMODE: BLOCK", "KEYSTROKEMODE: OFF" }, new[] { wat[10], wat[11], wat[13], wat[68] });
            Assert.Equal(new[] { "1 a", "2 a", "14 a" }, Ui.Entry("settings.bin", "bcl_default.bin"));
            // Reopened after Save, the screen shows the web-page and IM switches as stored.
            bool[] shown = null;
            Keywords(panel, k => shown = new[] { ((CheckBox)Ui.Get(k, "checkBox1")).Checked, ((CheckBox)Ui.Get(k, "chkBlockIM")).Checked });
            Assert.Equal(new[] { true, true }, shown);
            panel.Hide();
            panel.Dispose();
        }

        [Fact]
        public void TurningBothKeywordMonitorsOffWarnsAndClearsTheLists()
        {
            frmControlPanel panel = OpenPanel();
            // The warning is answered Cancel (not No), so the lists are cleared.
            Keywords(panel, k => ((CheckBox)Ui.Get(k, "checkBox4")).Checked = false);
            Assert.Equal(GlobalVariable.ResxManager.GetString("KeywordWarning"), Ui.Messages.Single());
            Assert.Empty(Ui.Entry("settings.bin", "kwl_default.bin"));
            panel.Hide();
            panel.Dispose();
        }

        [Fact]
        public void KeywordsLeftInThePlainFileAreListedAsWords()
        {
            frmControlPanel panel = OpenPanel();
            // A save whose settings.bin update failed leaves the plain kwl file in the install folder.
            Installer.Program.WriteLines(Path.Combine(Ui.InstallPath, "kwl_default.bin"), "1000 0 0 r x r x dice", "1001 0 0 x x x x maths");
            string[] loaded = null;
            Keywords(panel, k => loaded = Items(Ui.Get(k, "lstBlockWords")).Concat(Items(Ui.Get(k, "lstAllowWords"))).ToArray());
            Assert.Empty(Ui.Messages);
            Assert.Equal(new[] { "dice", "maths" }, loaded);
            Assert.Equal(new[] { "1000 0 0 r x r x dice", "1001 0 0 x x x x maths" }, Ui.Entry("settings.bin", "kwl_default.bin"));
            panel.Hide();
            panel.Dispose();
        }

        [Fact]
        public void SitesAreAddedEditedRefusedSearchedAndSaved()
        {
            frmControlPanel panel = OpenPanel();
            // One input set for each dialog opening, in order: add white, add black, edit white,
            // edit black.
            string[][] inputs = { new[] { "http://www.school.example/" }, new[] { "school.example", "http://casino.example" },
                new[] { "goodsite.example" }, new[] { "badsite2.example" } };
            int next = 0;
            string[] found = null;
            Action<Form> dialog = On<frmManageListDialogBox>(d =>
            {
                // Inputs stop once the dialog closes after an accepted site; the second set's
                // first site is refused as already white, so the dialog stays open for the next
                // one.
                foreach (string site in inputs[next++].TakeWhile(s => d.Visible))
                {
                    ((TextBox)Ui.Get(d, "txtSite")).Text = site;
                    Ui.Click(d, "btnOK_Click");
                }
            });
            Action<Form> sites = On<frmManageSites>(f =>
            {
                ListView white = (ListView)Ui.Get(f, "lstWhite"), black = (ListView)Ui.Get(f, "lstBlack");
                Ui.Click(f, "btnAddW_Click_1");
                Ui.Click(f, "btnAddB_Click");
                // FocusedItem and Selected are both set, so the edit acts on this row.
                white.FocusedItem = white.Items.Cast<ListViewItem>().First(i => i.Text == "goodsite.example");
                white.FocusedItem.Selected = true;
                Ui.Click(f, "btnEditW_Click");
                black.FocusedItem = black.Items.Cast<ListViewItem>().First(i => i.Text == "badsite.example");
                black.FocusedItem.Selected = true;
                Ui.Click(f, "btnEditB_Click");
                ((TextBox)Ui.Get(f, "textBox2")).Text = "casino";
                // The search for "casino" leaves only casino.example shown in the black list.
                Ui.Click(f, "btnSearchB_Click");
                found = Items(black);
                Ui.Click(f, "button1_Click");
            });
            Ui.Run(() => Ui.Click(panel, "btnManageSites_Click"), form => { dialog(form); sites(form); });
            Assert.Equal(GlobalVariable.ResxManager.GetString("DefinedWhite"), Ui.Messages.Single());
            Assert.Equal(new[] { "casino.example" }, found);
            Assert.Equal(new[] { "goodsite.example", "school.example" }, Ui.Entry("ismode.bin", "bwl.bin"));
            Assert.Equal(new[] { "badsite2.example", "casino.example" }, Ui.Entry("ismode.bin", "bbl.bin"));
            Assert.Equal(Ui.Entry("ismode.bin", "bbl.bin"), Ui.Entry("settings.bin", "bbl.bin"));
            Assert.Equal(Ui.Entry("ismode.bin", "bwl.bin"), Ui.Entry("settings.bin", "bwl.bin"));
            panel.Hide();
            panel.Dispose();
        }

        [Fact]
        public void SitesSaveReportsALockedBackupAndSavesAgain()
        {
            frmControlPanel panel = OpenPanel();
            bool openAfterFailure = false;
            Ui.Run(() => Ui.Click(panel, "btnManageSites_Click"), On<frmManageSites>(f =>
            {
                Directory.CreateDirectory(Path.Combine(Ui.InstallPath, "urlsbk"));
                // FileShare.None keeps the urlsbk backup from being written, so the first save
                // fails with one message and the form stays open.
                FileStream held = new FileStream(Path.Combine(Ui.InstallPath, "urlsbk", "bbl.bin"), FileMode.Create, FileAccess.Write, FileShare.None);
                Ui.Click(f, "button1_Click");
                openAfterFailure = f.Visible;
                held.Close();
                Ui.Click(f, "button1_Click");
            }));
            Assert.True(openAfterFailure);
            Assert.Single(Ui.Messages);
            Assert.Equal(new[] { "badsite.example" }, Ui.Entry("settings.bin", "bbl.bin"));
            Assert.Equal(new[] { "goodsite.example" }, Ui.Entry("settings.bin", "bwl.bin"));
            panel.Hide();
            panel.Dispose();
        }

        [Fact]
        public void AFullBlockedListTakesItsLastSite()
        {
            frmControlPanel panel = OpenPanel();
            Installer.Program.WriteZip(Path.Combine(Ui.InstallPath, "ismode.bin"), "bbl.bin",
                Enumerable.Range(0, GlobalVariable.BList.Length - 1).Select(n => "site" + n.ToString("D4") + ".example").ToArray());
            Action<Form> dialog = On<frmManageListDialogBox>(d =>
            {
                ((TextBox)Ui.Get(d, "txtSite")).Text = "zzz.example";
                Ui.Click(d, "btnOK_Click");
            });
            Action<Form> sites = On<frmManageSites>(f =>
            {
                Ui.Click(f, "btnAddB_Click");
                Ui.Click(f, "button1_Click");
            });
            Ui.Run(() => Ui.Click(panel, "btnManageSites_Click"), form => { dialog(form); sites(form); });
            Assert.Empty(Ui.Messages);
            string[] saved = Ui.Entry("ismode.bin", "bbl.bin");
            Assert.Equal(GlobalVariable.BList.Length, saved.Length);
            Assert.Equal("zzz.example", saved.Last());
            panel.Hide();
            panel.Dispose();
        }

        [Fact]
        public void ProfilesLoadAndSaveTheFiveProfileLines()
        {
            frmControlPanel panel = OpenPanel();
            string[] lines = null, captions = null, matched = null;
            int rows = -1;
            Ui.Run(() => Ui.Click(panel, "btnProfiles_Click"), On<frmProfiles>(p =>
            {
                // The array is cloned because OK changes profileLines, and the test needs the
                // lines as they were loaded.
                lines = (string[])((string[])Ui.Get(p, "profileLines")).Clone();
                captions = Items(Ui.Get(p, "cboU1"));
                // No Windows accounts are listed here (see README), so no row is shown.
                rows = ((Panel)Ui.Get(p, "panel1")).Controls.OfType<Panel>().Count(r => r.Visible);
                // checkProfile ignores case and gives Default for a name on no line, so guest
                // matches Default.
                matched = new[] { "KID", "Parent", "guest" }.Select(n => (string)Ui.Call(p, "checkProfile", n)).ToArray();
                Ui.Click(p, "btnOK_Click");
            }));
            Assert.Empty(Ui.Messages);
            Assert.Equal(new[] { "Default:", "Adult:parent", "Teen:", "Child:kid", "OFF:" }, lines);
            Assert.Equal(new[] { "Default", "Adult", "Teen", "Child", "Off" }, captions);
            Assert.Equal(0, rows);
            Assert.Equal(new[] { "Child", "Adult", "Default" }, matched);
            // With no account rows shown, OK saves the five profile lines without any names.
            Assert.Equal(new[] { "Default:", "Adult:", "Teen:", "Child:", "OFF:" }, Ui.Entry("isreedit.bin", "profiles.dat"));
            panel.Hide();
            panel.Dispose();
        }
    }
}
