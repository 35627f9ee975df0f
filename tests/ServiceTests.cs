using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace Tests
{
    // The service's jobs, run under mono-service on an install folder laid out by the installer
    // stand-in; a user is signed in through nameFlag (UTF-16), as the per-user helper does.
    public class ServiceTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh harness and
        /// install folder.
        /// </summary>
        readonly Harness h = new Harness();
        Process service;

        [Fact]
        public void StartHoldsInstalledFilesAndBrowserLocksAndLogs()
        {
            Start("kid");
            string open = OpenFiles();
            foreach (string name in new[] { "settings.bin", "iscom.bin", "isCA.exe", "isNot.exe", "browser/components/nsIShield.dll" })
            {
                Assert.Contains(Install(name), open);
            }
            Assert.Contains(Harness.DataPath + "AP", open);
            string log = "";
            // Event log entries may sit in subfolders, so every .log file is read and the texts
            // are joined.
            foreach (string entry in Directory.GetFiles(h.EventLog, "*.log", SearchOption.AllDirectories))
            {
                log += File.ReadAllText(entry);
            }
            Assert.Contains("CreateNewISMODE", log);
        }

        [Fact]
        public void MissingIsmodeAndIsreeditAreRebuiltFromSettings()
        {
            File.Delete(Install("ismode.bin"));
            File.Delete(Install("isreedit.bin"));
            Start("kid");
            Assert.Equal(Entry("settings.bin", "isexp.dat"), Entry("isreedit.bin", "isexp.dat"));
            Assert.Equal("Default:\nAdult:\nTeen:\nChild:\nOFF:\n", Entry("isreedit.bin", "profiles.dat"));
            Assert.Equal(Entry("settings.bin", "bbl.bin"), Entry("ismode.bin", "bbl.bin"));
            Assert.Equal("game.exe\nGAME\n", Entry("ismode.bin", "ISLbapp.bin"));
        }

        [Fact]
        public void BothArchivesDeletedWhileRunningComeBackWithTheUsersProfile()
        {
            Start("kid");
            File.Delete(Install("ismode.bin"));
            File.Delete(Install("isreedit.bin"));
            // kid is on the Child line, so the rebuilt ismode.bin must carry the child schedule
            // rather than the default one.
            WaitFor(() => Entry("ismode.bin", "sch.bin") == Entry("settings.bin", "sch_child.bin"));
        }

        [Fact]
        public void ProfileFlagLoadsTheListedUsersProfileAndMarksLoadedHives()
        {
            // Only s-1-5-21-7 has "volatile environment", which makes it a loaded hive, so only
            // its software key gets the NewProfile mark.
            Directory.CreateDirectory(h.Registry + "/Users/s-1-5-21-7/volatile environment");
            Directory.CreateDirectory(h.Registry + "/Users/s-1-5-21-7/software");
            Directory.CreateDirectory(h.Registry + "/Users/s-1-5-21-8/software");
            Start("nobody");
            // An unknown user gets the default profile.
            Assert.Equal(Entry("settings.bin", "sch_default.bin"), Entry("ismode.bin", "sch.bin"));

            Installer.Program.WriteZip(Install("isreedit.bin"), "profiles.dat", "Default:", "Adult:", "Teen:", "Child:kid, Nobody", "OFF:");
            File.Delete(Harness.DataPath + "SettingsUpdated");
            // A first line of 1 asks for a reload; the service writes it back as 0 and leaves the
            // second line as it was.
            File.WriteAllText(Harness.DataPath + "profileflag", "1\n3\n");
            WaitFor(() => File.Exists(Harness.DataPath + "SettingsUpdated"));

            Assert.Equal("0\n3\n", File.ReadAllText(Harness.DataPath + "profileflag"));
            // The lock password is the value after the colon on the fifth line of isexp.dat, and
            // wat.bin must carry it in LOCKPASSWORD.
            string password = Entry("isreedit.bin", "isexp.dat").Split('\n')[4].Split(':')[1].Trim();
            Assert.Equal(Regex.Replace(Entry("settings.bin", "wat_child.bin"), "LOCKPASSWORD: .*", "LOCKPASSWORD: " + password), Entry("ismode.bin", "wat.bin"));
            foreach (string name in new[] { "sch", "bcl", "bapp" })
            {
                Assert.Equal(Entry("settings.bin", name + "_child.bin"), Entry("ismode.bin", name + ".bin"));
            }
            // The keyword list is stored lowercased, so it is compared with the lowercased child
            // list.
            Assert.Equal(Entry("settings.bin", "kwl_child.bin").ToLower(), Entry("ismode.bin", "kwl.bin"));
            Assert.Equal(Entry("settings.bin", "isl.bin"), Entry("ismode.bin", "isl.bin"));
            Assert.Matches("\"NewProfile\"\\s+type=\"string\">1<", File.ReadAllText(h.Registry + "/Users/s-1-5-21-7/software/zenveno/values.xml"));
            Assert.False(Directory.Exists(h.Registry + "/Users/s-1-5-21-8/software/zenveno"));
        }

        [Fact]
        public void IsMarkerReleasesSettingsAndIscomAndItsAbsenceTakesThemAgain()
        {
            // A second Components folder in comp_inst_dir.dat: both nsIShield.dll are held tick after tick.
            Directory.CreateDirectory(Install("browser2"));
            File.WriteAllText(Install("browser2/nsIShield.dll"), "stand-in");
            File.AppendAllText(Install("comp_inst_dir.dat"), Install("browser2") + "\r\n");
            string[] held = { Install("settings.bin"), Install("iscom.bin"), Install("browser/components/nsIShield.dll"), Install("browser2/nsIShield.dll") };
            Start("kid");
            // Four checks 2.5 s apart, about 10 s in all, show the files stay held across several
            // timer ticks.
            for (int i = 0; i < 4; i++)
            {
                Assert.True(Array.TrueForAll(held, name => OpenFiles().Contains(name)));
                Thread.Sleep(2500);
            }
            // While the "is" marker exists the service releases the held files, and it takes them
            // again once the marker is deleted.
            File.WriteAllText(Harness.DataPath + "is", "");
            WaitFor(() => Array.TrueForAll(held, name => !OpenFiles().Contains(name)));
            File.Delete(Harness.DataPath + "is");
            WaitFor(() => Array.TrueForAll(held, name => OpenFiles().Contains(name)));
        }

        [Fact]
        public void DifferentUserInNameFlagReloadsThatUsersProfile()
        {
            Installer.Program.WriteZip(Install("isreedit.bin"), "profiles.dat", "Default:", "Adult:", "Teen:", "Child:kid", "OFF:");
            Start("nobody");
            SignIn("kid");
            // lastloadeduser is written as "kid:PC" with LF only, although nameFlag uses CRLF and
            // UTF-16.
            WaitFor(() => File.ReadAllText(Harness.DataPath + "lastloadeduser") == "kid:PC\n");
            Assert.Equal(Entry("settings.bin", "sch_child.bin"), Entry("ismode.bin", "sch.bin"));
        }

        [Fact]
        public void StartWithNobodySignedInReturnsAndTheTimerLoadsWhoSignsInLater()
        {
            // With null, Start returns at once, so settings.bin being held shows the timer is
            // already running.
            Start(null);
            WaitFor(() => OpenFiles().Contains(Install("settings.bin")));
            // The timer runs before anyone signs in.
            File.WriteAllText(Harness.DataPath + "is", "");
            WaitFor(() => !OpenFiles().Contains(Install("settings.bin")));
            SignIn("kid");
            WaitFor(() => File.ReadAllText(Harness.DataPath + "lastloadeduser") == "kid:PC\n");
            Assert.Equal(Entry("settings.bin", "sch_child.bin"), Entry("ismode.bin", "sch.bin"));
        }

        [Fact]
        public void DecryptGivesBackTheEncryptedText()
        {
            // AES.cs is built into iscp.exe too, so the service's copy is taken by reflection.
            Type aes = typeof(WindowsService.ProfileHandling).Assembly.GetType("WindowsService.AES");
            object des = Activator.CreateInstance(aes);
            object sealedText = aes.GetMethod("encrypt3des").Invoke(des, new object[] { "parent1", "seed" });
            Assert.Equal("parent1", (string)aes.GetMethod("decrypt3des").Invoke(des, new object[] { sealedText, "seed" }));
        }

        public void Dispose()
        {
            if (service != null)
            {
                // The process is killed and awaited so it no longer holds files when the next test
                // lays out its folder.
                service.Kill();
                service.WaitForExit();
            }
        }

        // Signs the user in (nobody for null) and starts the service; with a user, returns once the
        // first profile load is done.
        void Start(string user)
        {
            // Flags left over from an earlier run would make the waits below pass early.
            foreach (string name in new[] { "nameFlag", "lastloadeduser", "SettingsUpdated", "is", "profileflag" })
            {
                File.Delete(Harness.DataPath + name);
            }
            if (user != null) SignIn(user);
            service = h.StartService();
            // With no user the condition is true at once, because no profile load is expected.
            WaitFor(() => user == null || File.Exists(Harness.DataPath + "lastloadeduser"));
        }

        static void SignIn(string user)
        {
            // Encoding.Unicode writes UTF-16LE with a byte order mark, and the line ends in CRLF.
            File.WriteAllText(Harness.DataPath + "nameFlag", user + ":PC\r\n", Encoding.Unicode);
        }

        static void WaitFor(Func<bool> done)
        {
            // 300 tries 200 ms apart give about 60 s before the test fails.
            for (int i = 0; i < 300; i++)
            {
                try
                {
                    if (done()) return;
                }
                catch (IOException)
                {
                }
                Thread.Sleep(200);
            }
            Assert.Fail("timed out");
        }

        string Install(string name)
        {
            return Path.Combine(h.InstallPath, name);
        }

        string Entry(string zip, string name)
        {
            string text = null;
            ZipInputStream zis = new ZipInputStream(File.OpenRead(Install(zip)));
            // The archives are read with the installer's zip password.
            zis.Password = Installer.Program.ZipPassword;
            ZipEntry entry;
            // The whole stream is read, so the last entry with the name wins; null means there is
            // no such entry.
            while ((entry = zis.GetNextEntry()) != null)
            {
                if (entry.Name == name) text = new StreamReader(zis).ReadToEnd();
            }
            zis.Close();
            return text;
        }

        // The files the service holds open, as /proc lists them.
        string OpenFiles()
        {
            // This relies on Linux /proc: "ls -l" shows each descriptor's target path, so a plain
            // Contains on the path works.
            ProcessStartInfo psi = new ProcessStartInfo("ls", "-l /proc/" + service.Id + "/fd");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            Process ls = Process.Start(psi);
            string text = ls.StandardOutput.ReadToEnd();
            ls.WaitForExit();
            return text;
        }
    }
}
