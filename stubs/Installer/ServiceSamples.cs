// Part of the installer STAND-IN (see Installer.cs): what the service (005) reads in the install
// folder besides the control panel's samples (the profiles' wat and bcl entries, isexp.dat and
// profiles.dat with user "kid" in Child): sch, bapp and kwl entries and the shared lists in
// settings.bin; comp_inst_dir.dat names a browser Components folder holding nsIShield.dll; isCA.exe
// and isNot.exe stand for installed programs.
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace Installer
{
    public partial class Program
    {
        public static void WriteServiceSamples(string installPath, string dataPath)
        {
            string settings = installPath + "\\settings.bin";
            WriteZip(settings, "sch_default.bin", "0 0000 2359");
            WriteZip(settings, "sch_child.bin", "1 0800 2000");
            WriteZip(settings, "bapp_child.bin", "game.exe");
            WriteZip(settings, "kwl_child.bin", "1000 0 0 r x r x Poker", "1001 0 0 x x x x Homework");
            WriteZip(settings, "isl.bin", "ON");
            WriteZip(settings, "ISLbapp.bin", "game.exe; GAME; Sample game; 10.0.0.5; 2026-01-01; 10:00:00");
            WriteZip(settings, "ISLgapp.bin", "notepad.exe; NOTEPAD; Text editor; 0.0.0.0; 2026-01-01; 10:05:00");
            WriteZip(settings, "bbl.bin", "www.blocked.example");
            WriteZip(settings, "bwl.bin", "www.allowed.example");
            WriteZip(settings, "TZIndex.bin", "85");
            if (!File.Exists(installPath + "\\iscom.bin"))
            {
                new ZipOutputStream(File.Create(installPath + "\\iscom.bin")).Close();
            }
            Directory.CreateDirectory(installPath + "\\browser\\components");
            WriteLines(installPath + "\\browser\\components\\nsIShield.dll", "stand-in");
            WriteLines(installPath + "\\comp_inst_dir.dat", installPath + "\\browser\\components");
            WriteLines(installPath + "\\isCA.exe", "stand-in");
            WriteLines(installPath + "\\isNot.exe", "stand-in");
        }
    }
}
