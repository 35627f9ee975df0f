// Part of the installer STAND-IN (see Installer.cs): what the service (005) reads in the install
// folder. settings.bin holds the profiles "default" and "child" and the shared lists; isreedit.bin
// holds isexp.dat and profiles.dat (user "kid" in Child); comp_inst_dir.dat names a browser
// Components folder holding nsIShield.dll; isCA.exe and isNot.exe stand for installed programs.
// Entries the control panel's samples also write are written only when absent, so theirs stay.
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace Installer
{
    public partial class Program
    {
        // The 95 wat keys, in the order the control panel writes them (AKFunc.SaveSettings).
        const string WatKeys = "ENGINESWITCH OVERALL SCREENMODE SCREENENGINE SCREENTHRESHOLD VIDEOMODE VIDEOENGINE VIDEOTHRESHOLD BROWSERMODE BROWSERTHRESHOLD CHATMODE WORDMODE FIREWALLMODE BADAPPMODE USBMONITORMODE NETWORKMODE PRODUCTIVITYMODE LOGOFFIFIDLEMODE LOGOFFIDLETIME HIBERNATEIFIDLEMODE HIBERNATEIDLETIME SHUTDOWNIFIDLEMODE SHUTDOWNIDLETIME BADBROWSERMODE AUDIOALERT LOCKMESSAGE WARNMESSAGE WARNBUTTON WARNTITLE BADAPPWARNMESSAGE BADAPPWARNBUTTON BADAPPWARNTITLE BADBROWSERWARNMESSAGE BADBROWSERWARNBUTTON BADBROWSERWARNTITLE BADAPPKILLMESSAGE BADAPPKILLBUTTON BADAPPKILLTITLE FIREWALLWARNMESSAGE FIREWALLWARNBUTTON FIREWALLWARNTITLE USBMONITORWARNMESSAGE USBMONITORWARNBUTTON USBMONITORWARNTITLE LOGOFFWARNMESSAGE LOGOFFWARNBUTTON LOGOFFWARNTITLE HIBERNATEWARNMESSAGE HIBERNATEWARNBUTTON HIBERNATEWARNTITLE BROWSERWARNMESSAGE BROWSERWARNTITLE BROWSERREDIRECTURL POLICYMODE POLICYMESSAGE POLICYBUTTON LOCKBUTTON LOCKPASSWORD WARNDURATION BADAPPWARNDURATION BADBROWSERWARNDURATION FIREWALLWARNDURATION USBMONITORWARNDURATION LOGOFFWARNDURATION HIBERNATEWARNDURATION BADAPPKILLDURATION SUSPENDDURATION SYSTEMTRAY KEYSTROKEMODE DOCUMENTMODE EMAIL PROFILEOVERRIDE BROWSERENGINE RECOMMENDURLMODE RECOMMENDWHITELISTSTRING RECOMMENDBLACKLISTSTRING HISTORYMODE CHATWARNMESSAGE CHATWARNBUTTON CHATWARNTITLE CHATLOCKMESSAGE CHATLOCKBUTTON DOCUMENTWARNMESSAGE DOCUMENTWARNBUTTON DOCUMENTWARNTITLE DOCUMENTLOCKMESSAGE DOCUMENTLOCKBUTTON KEYSTROKEWARNMESSAGE KEYSTROKEWARNBUTTON KEYSTROKEWARNTITLE KEYSTROKELOCKMESSAGE KEYSTROKELOCKBUTTON CHATWARNDURATION KEYSTROKEWARNDURATION DOCUMENTWARNDURATION";

        /// <summary>
        /// A profile's wat lines, "KEY: value": times, thresholds and durations are 5, every other
        /// key holds mode (for example "ENGINESWITCH: ON").
        /// </summary>
        public static string[] Wat(string mode)
        {
            string[] lines = WatKeys.Split(' ');
            for (int i = 0; i < lines.Length; i++)
            {
                bool number = lines[i].EndsWith("TIME") || lines[i].EndsWith("THRESHOLD") || lines[i].EndsWith("DURATION");
                lines[i] = lines[i] + ": " + (number ? "5" : mode);
            }
            return lines;
        }

        public static void WriteServiceSamples(string installPath, string dataPath)
        {
            string settings = installPath + "\\settings.bin";
            string isreedit = installPath + "\\isreedit.bin";
            string[] isexp = { "KEYCODE: SAMPLE0001", "KEYCODE2: ", "PCID: PC0001", "EMAIL: parent@mail.example", "PASSWORD: secret1", "PRODUCT: iShieldPlus", "REGDATE: 2026-01-01", "EXPDATE: 2027-01-01", "REMAINDAYS: 100" };
            WriteZipOnce(isreedit, "isexp.dat", isexp);
            WriteZipOnce(isreedit, "profiles.dat", "Default:", "Adult:parent", "Teen:", "Child:kid", "OFF:");
            WriteZipOnce(settings, "wat_default.bin", Wat("OFF"));
            WriteZipOnce(settings, "wat_child.bin", Wat("ON"));
            WriteZipOnce(settings, "bcl_child.bin", "1 a", "3 a");
            WriteZip(settings, "isexp.dat", isexp);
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

        /// <summary>
        /// WriteZip, unless the archive already holds an entry of that name.
        /// </summary>
        public static void WriteZipOnce(string zipPath, string entryName, params string[] lines)
        {
            if (File.Exists(zipPath))
            {
                ZipFile zip = new ZipFile(zipPath);
                bool found = zip.GetEntry(entryName) != null;
                zip.Close();
                if (found)
                {
                    return;
                }
            }
            WriteZip(zipPath, entryName, lines);
        }
    }
}
