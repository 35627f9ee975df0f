using System.IO;
using Xunit;

namespace Tests
{
    public class RunOnceTests
    {
        [Fact]
        public void StagedFilesReplaceTargetsAndVersionIsApplied()
        {
            Harness h = new Harness();
            string dump = Path.Combine(h.InstallPath, "dump");
            Directory.CreateDirectory(dump);
            // isUpd.resources.dll is expected to land under en-US, so that folder has to exist
            // before the run.
            Directory.CreateDirectory(Path.Combine(h.InstallPath, "en-US"));
            // An existing iscom.bin with other text shows that a staged file overwrites its
            // target, not only creates it.
            File.WriteAllText(Path.Combine(h.InstallPath, "iscom.bin"), "old");
            foreach (string name in new[] { "isUpd.exe", "isupdsvc.exe", "SSIEEdit.dll", "iscom.bin", "isUpd.resources.dll" })
            {
                File.WriteAllText(Path.Combine(dump, name), "new " + name);
            }
            File.WriteAllText(Harness.DataPath + "AP", "name: x\nver: 1.0\n");
            // The version in ver.bin replaces the ver line of AP, so "ver: 1.0" becomes "ver: 2.3"
            // without the trailing newline, and ver.bin is then removed from dump.
            File.WriteAllText(Path.Combine(dump, "ver.bin"), "2.3\n");

            Assert.Equal(0, h.Run("RunOnce.exe", "").ExitCode);

            Assert.Equal("new iscom.bin", File.ReadAllText(Path.Combine(h.InstallPath, "iscom.bin")));
            Assert.Equal("new isUpd.exe", File.ReadAllText(Path.Combine(h.InstallPath, "isUpd.exe")));
            Assert.Equal("new isUpd.resources.dll", File.ReadAllText(Path.Combine(h.InstallPath, "en-US", "isUpd.resources.dll")));
            Assert.Equal(new[] { "name: x", "ver: 2.3" }, File.ReadAllLines(Harness.DataPath + "AP"));
            Assert.False(File.Exists(Path.Combine(dump, "ver.bin")));
        }
    }

    public class IsGetIdTests
    {
        [Fact]
        public void WritesIdFileWithTheErrorFormWhereWmiCannotBeQueried()
        {
            Harness h = new Harness();
            // Deleting first means the assertion can only read a file written by this run.
            File.Delete(Harness.DataPath + "ID");
            h.Run("isGetID.exe", "");
            Assert.StartsWith("ERROR: ", File.ReadAllText(Harness.DataPath + "ID"));
        }
    }
}
