using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using WindowsApplication1;
using Xunit;

namespace Tests
{
    public class LoginTests
    {
        static frmLogin Open()
        {
            frmLogin login = new frmLogin();
            login.Show();
            return login;
        }

        static void Enter(frmLogin login, string password, System.Action<Form> handle = null)
        {
            ((TextBox)Ui.Get(login, "txtPassword")).Text = password;
            Ui.Run(() => Ui.Click(login, "button1_Click"), handle);
        }

        [Fact]
        public void WrongEmptyAndRightPasswordsAndTheAttemptReport()
        {
            Ui.Install();
            // DataPath is shared by every test, so an attempt file left by an earlier run is
            // removed first. File.Delete does nothing when the file is absent.
            File.Delete(Harness.DataPath + "3gp");
            // tries is set through the type, so it outlives each form. It is zeroed so the three
            // failures below are counted from here.
            Ui.Set(typeof(frmLogin), "tries", 0);
            frmLogin login = Open();
            Enter(login, "");
            Enter(login, "guess1");
            // An empty password and a wrong one give different messages.
            Assert.Equal(new[] { GlobalVariable.ResxManager.GetString("EmptyPWCorrect"), GlobalVariable.ResxManager.GetString("InvalidPW") }, Ui.Messages);
            Assert.False(((LinkLabel)Ui.Get(login, "linkLabel1")).Visible);
            Enter(login, "guess2");
            Enter(login, "guess3");
            // The third failure offers password recovery, since the product has a key code.
            Assert.True(((LinkLabel)Ui.Get(login, "linkLabel1")).Visible);
            login.Close();
            // The failed attempts outlive the closed form, kept in 3gp.
            Assert.True(File.Exists(Harness.DataPath + "3gp"));

            Ui.Messages.Clear();
            login = Open();
            bool panelOpened = false;
            // handle closes the control panel so that Ui.Run can return.
            Enter(login, Installer.Program.ControlPanelPassword, form =>
            {
                panelOpened = form is frmControlPanel;
                form.Close();
            });
            Assert.True(panelOpened);
            Assert.False(File.Exists(Harness.DataPath + "is"));
            // The right password shows one report listing each failed guess by number, then
            // removes 3gp.
            string report = Ui.Messages.Single();
            Assert.Contains("1.  guess1", report);
            Assert.Contains("3.  guess3", report);
            Assert.False(File.Exists(Harness.DataPath + "3gp"));
            login.Dispose();
        }

        [Fact]
        public void SubscriptionNoticeAndExpiredSubscription()
        {
            Ui.Install();
            // REMAINDAYS from isexp.dat appears in the notice. At 0 the notice says expired and OK
            // is disabled.
            Installer.Program.WriteIsexp(Ui.InstallPath, "ABCD1234EFGH", "10");
            frmLogin login = Open();
            Assert.Contains(" 10 ", ((LinkLabel)Ui.Get(login, "llblSubcriptionInfo")).Text);
            Assert.True(((Button)Ui.Get(login, "btnOK")).Enabled);
            login.Dispose();

            Installer.Program.WriteIsexp(Ui.InstallPath, "ABCD1234EFGH", "0");
            login = Open();
            Assert.StartsWith(GlobalClass.proName + GlobalVariable.ResxManager.GetString("Expired"), ((LinkLabel)Ui.Get(login, "llblSubcriptionInfo")).Text);
            Assert.False(((Button)Ui.Get(login, "btnOK")).Enabled);
            login.Dispose();
        }
    }

    public class TaskTests
    {
        static void LogIn(System.Action<Form> handle = null)
        {
            frmLogin login = new frmLogin();
            login.Show();
            ((TextBox)Ui.Get(login, "txtPassword")).Text = Installer.Program.ControlPanelPassword;
            Ui.Run(() => Ui.Click(login, "button1_Click"), handle);
            login.Dispose();
        }

        [Fact]
        public void AddBlackStoresTheBareSiteAndRefusesOneAlreadyListed()
        {
            Ui.Install("AddBlack_http://www.newsite.example/");
            LogIn();
            Assert.Contains("newsite.example", Ui.Entry("ismode.bin", "bbl.bin"));
            Assert.False(File.Exists(Harness.DataPath + "is"));
            // The archive is updated in place, and no unpacked ismode folder is left behind.
            Assert.False(Directory.Exists(Path.Combine(Ui.InstallPath, "ismode")));

            Ui.Install("AddWhite_http://newsite.example");
            // The site goes into the black list after Install, so AddWhite finds it there and
            // refuses it.
            Installer.Program.WriteZip(Path.Combine(Ui.InstallPath, "ismode.bin"), "bbl.bin", "newsite.example");
            LogIn();
            Assert.Equal(GlobalVariable.ResxManager.GetString("DefinedBlack"), Ui.Messages.Single());
            Assert.DoesNotContain("newsite.example", Ui.Entry("ismode.bin", "bwl.bin"));
        }

        [Fact]
        public void DisableAndEnableEngineFlipTheProfileAndFlagTheService()
        {
            // With no lastloadeduser, the engine task acts on the Default profile, as profileflag
            // shows.
            File.Delete(Harness.DataPath + "lastloadeduser");
            Ui.Install("DisableEngine");
            LogIn();
            Assert.Equal("ENGINESWITCH: DISABLE", Ui.Entry("settings.bin", "wat_default.bin")[0]);
            Assert.Equal(new[] { "1", "Default" }, File.ReadAllLines(Harness.DataPath + "profileflag"));

            // The second task on the same install is set directly instead of reinstalling.
            GlobalVariable.iscpTask = "EnableEngine";
            LogIn();
            Assert.Equal("ENGINESWITCH: ENABLE", Ui.Entry("settings.bin", "wat_default.bin")[0]);
        }

        [Fact]
        public void UnknownApplicationIsAddedWhenTheParentConfirms()
        {
            // The pending application line is appended to ISLgapp.bin exactly as written, and
            // TMPAPP is removed.
            string line = "tool.exe; tool; A sample tool; 10.0.0.9; 12/14/2026; 06:40";
            Ui.Install("WriteISL_gapp");
            File.WriteAllText(Harness.DataPath + "TMPAPP", line + "\n");
            string shown = null;
            LogIn(form =>
            {
                shown = ((Label)Ui.Get(form, "lblName")).Text;
                Ui.Click(form, "btnOK_Click");
            });
            Assert.EndsWith("tool.exe", shown);
            Assert.Equal(line, Ui.Entry("settings.bin", "ISLgapp.bin").Last());
            Assert.False(File.Exists(Harness.DataPath + "TMPAPP"));
        }

        [Fact]
        public void EngineTaskWithAShortProfilesListFallsBackToDefault()
        {
            File.Delete(Harness.DataPath + "lastloadeduser");
            Ui.Install("DisableEngine");
            // A profiles.dat with only two entries must still end on the Default profile.
            Installer.Program.WriteZip(Path.Combine(Ui.InstallPath, "isreedit.bin"), "profiles.dat", "Default:", "Adult:parent");
            LogIn();
            Assert.Equal("ENGINESWITCH: DISABLE", Ui.Entry("settings.bin", "wat_default.bin")[0]);
            Assert.Equal(new[] { "1", "Default" }, File.ReadAllLines(Harness.DataPath + "profileflag"));
        }

        [Fact]
        public void EngineTaskGivesUpOnAnUnreadableWatEntry()
        {
            File.Delete(Harness.DataPath + "lastloadeduser");
            Ui.Install("DisableEngine");
            string settings = Path.Combine(Ui.InstallPath, "settings.bin");
            // No lines are given, so wat_default.bin exists but is empty.
            Installer.Program.WriteZip(settings, "wat_default.bin");
            // A task that retried for ever would end only when its next try finds another task.
            System.Threading.Timer stop = new System.Threading.Timer(delegate { GlobalVariable.iscpTask = "none"; }, null, 45000, System.Threading.Timeout.Infinite);
            DateTime start = DateTime.Now;
            LogIn();
            stop.Dispose();
            Assert.True(DateTime.Now - start < TimeSpan.FromSeconds(45));
            // The empty entry is left as it was.
            Assert.Empty(Ui.Entry("settings.bin", "wat_default.bin"));
            Assert.False(File.Exists(Harness.DataPath + "is"));
        }

        [Fact]
        public void AddBlackWithoutIsmodeShowsTheErrorAndEnds()
        {
            Ui.Install("AddBlack_newsite.example");
            // Without ismode.bin the task shows exactly one message and leaves no is file.
            File.Delete(Path.Combine(Ui.InstallPath, "ismode.bin"));
            LogIn();
            Assert.Single(Ui.Messages);
            Assert.False(File.Exists(Harness.DataPath + "is"));
        }
    }

    public class ControlPanelTests
    {
        [Fact]
        public void SaveAddsAWatEntryNotYetInSettings()
        {
            Ui.Install();
            // wat_child.bin is removed from the archive. Close releases settings.bin before the
            // panel opens it.
            ZipFile settings = new ZipFile(Path.Combine(Ui.InstallPath, "settings.bin"));
            settings.BeginUpdate();
            settings.Delete("wat_child.bin");
            settings.CommitUpdate();
            settings.Close();
            frmControlPanel panel = new frmControlPanel();
            panel.Show();
            ((ComboBox)Ui.Get(panel, "cboProfile")).SelectedIndex = 3;
            // US[5] is VIDEOMODE, the sixth line of a wat entry.
            GlobalClass.US[5] = "OFF";
            Ui.Run(() => Ui.Click(panel, "btnSave_Click"));
            panel.Hide();
            panel.Dispose();
            Assert.Equal("VIDEOMODE: OFF", Ui.Entry("settings.bin", "wat_child.bin")[5]);
        }

        [Fact]
        public void BadAppCheckFromSettingsLeavesTheArchiveFree()
        {
            Ui.Install();
            GlobalVariable.profileName = "default";
            Assert.True(DN_checkBadApp.killBadApp());
            // FileShare.None fails while any other handle is open, so this shows killBadApp
            // released the archive.
            File.Open(Path.Combine(Ui.InstallPath, "settings.bin"), FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
        }

        [Fact]
        public void BadAppCheckFromTheLooseFileLeavesItFree()
        {
            Ui.Install();
            GlobalVariable.profileName = "default";
            string loose = Path.Combine(Ui.InstallPath, "bapp_s_default.bin");
            // A loose bapp_s file holding "0" and "0" makes killBadApp return false.
            File.WriteAllLines(loose, new[] { "0", "0" });
            Assert.False(DN_checkBadApp.killBadApp());
            File.Open(loose, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
        }

        [Fact]
        public void ChosenProfileLoadsAndSaveWritesItsWatEntry()
        {
            Ui.Install();
            frmControlPanel panel = new frmControlPanel();
            panel.Show();
            ((ComboBox)Ui.Get(panel, "cboProfile")).SelectedIndex = 3;
            Assert.Equal("child", GlobalVariable.profileName);
            Assert.Equal("ENABLE", GlobalClass.US[0]);
            GlobalClass.US[2] = "ON";
            GlobalClass.US[5] = "OFF";
            Ui.Run(() => Ui.Click(panel, "btnSave_Click"));
            string[] wat = Ui.Entry("settings.bin", "wat_child.bin");
            // 95 lines: the 69 settings and the 26 fixed lines the installer writes.
            Assert.Equal(95, wat.Length);
            Assert.Equal("SCREENMODE: ON", wat[2]);
            Assert.Equal("VIDEOMODE: OFF", wat[5]);
            // Index 52 is never touched by the test, so it must be written back as loaded.
            Assert.Equal("BROWSERREDIRECTURL: about:blank", wat[52]);
            // Save leaves the bcl entry as it was.
            Assert.Equal(new[] { "1 a", "2 a" }, Ui.Entry("settings.bin", "bcl_child.bin"));
            panel.Hide();
            panel.Dispose();
        }
    }
}
