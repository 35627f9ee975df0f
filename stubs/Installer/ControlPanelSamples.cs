// Part of the installer STAND-IN (see Installer.cs): the archives the control panel reads, in the
// formats its code reads and writes.
using System;
using System.Collections;
using System.IO;

namespace Installer
{
    public partial class Program
    {
        public const string ControlPanelPassword = "parent1";
        public static readonly string[] Profiles = { "default", "adult", "teen", "child", "off" };

        public static void WriteControlPanelSamples(string installPath, string dataPath)
        {
            // isreedit.bin: the registration (isexp.dat, nine "KEY: value" lines; line 5 is the
            // control-panel password, line 9 the remaining days) and the users of each profile.
            WriteIsexp(installPath, "ABCD1234EFGH", "200");
            WriteZip(installPath + "\\isreedit.bin", "profiles.dat",
                "Default:", "Adult:parent", "Teen:", "Child:kid", "OFF:");

            // isreoly.bin: ispv.bin, the 31 setting words the screens compare with (ISP[4] is the
            // off word, ISP[18] the on word, ISP[19] the block word of BADAPPMODE).
            string[] ispv = new string[31];
            for (int i = 0; i < ispv.Length; i++)
            {
                ispv[i] = "ISP" + i;
            }
            ispv[4] = "OFF";
            ispv[18] = "ON";
            ispv[19] = "BLOCK";
            WriteZip(installPath + "\\isreoly.bin", "ispv.bin", ispv);

            // settings.bin: each profile's wat (the 95 lines AKFunc.SaveSettings writes) and bcl.
            foreach (string profile in Profiles)
            {
                WriteZip(installPath + "\\settings.bin", "wat_" + profile + ".bin", WatLines("ENABLE"));
                WriteZip(installPath + "\\settings.bin", "bcl_" + profile + ".bin", "1 a", "2 a");
            }

            // ismode.bin: the loaded black and white site lists.
            WriteZip(installPath + "\\ismode.bin", "bbl.bin", "badsite.example");
            WriteZip(installPath + "\\ismode.bin", "bwl.bin", "goodsite.example");

            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "iscpimg.ico"), installPath + "\\iscpimg.dat", true);
        }

        /// <summary>
        /// isexp.dat in isreedit.bin and its copy in settings.bin (AKFunc.retrieveOldISEXP).
        /// </summary>
        public static void WriteIsexp(string installPath, string keyCode, string remainDays)
        {
            string[] isexp = { "KEYCODE: " + keyCode, "KEYCODE2: ", "PCID: PC0001", "EMAIL: parent@mail.example",
                "PASSWORD: " + ControlPanelPassword, "PRODUCT: iShieldPlus", "REGDATE: 2026-01-01",
                "EXPDATE: 2027-07-01", "REMAINDAYS: " + remainDays };
            WriteZip(installPath + "\\isreedit.bin", "isexp.dat", isexp);
            WriteZip(installPath + "\\settings.bin", "isexp.dat", isexp);
        }

        /// <summary>
        /// A wat entry as AKFunc.SaveSettings writes it (69 settings, then the fixed lines).
        /// </summary>
        public static string[] WatLines(string engineSwitch)
        {
            string[] keys = { "ENGINESWITCH", "OVERALL", "SCREENMODE", "SCREENENGINE", "SCREENTHRESHOLD",
                "VIDEOMODE", "VIDEOENGINE", "VIDEOTHRESHOLD", "BROWSERMODE", "BROWSERTHRESHOLD", "CHATMODE",
                "WORDMODE", "FIREWALLMODE", "BADAPPMODE", "USBMONITORMODE", "NETWORKMODE", "PRODUCTIVITYMODE",
                "LOGOFFIFIDLEMODE", "LOGOFFIDLETIME", "HIBERNATEIFIDLEMODE", "HIBERNATEIDLETIME",
                "SHUTDOWNIFIDLEMODE", "SHUTDOWNIDLETIME", "BADBROWSERMODE", "AUDIOALERT", "LOCKMESSAGE",
                "WARNMESSAGE", "WARNBUTTON", "WARNTITLE", "BADAPPWARNMESSAGE", "BADAPPWARNBUTTON",
                "BADAPPWARNTITLE", "BADBROWSERWARNMESSAGE", "BADBROWSERWARNBUTTON", "BADBROWSERWARNTITLE",
                "BADAPPKILLMESSAGE", "BADAPPKILLBUTTON", "BADAPPKILLTITLE", "FIREWALLWARNMESSAGE",
                "FIREWALLWARNBUTTON", "FIREWALLWARNTITLE", "USBMONITORWARNMESSAGE", "USBMONITORWARNBUTTON",
                "USBMONITORWARNTITLE", "LOGOFFWARNMESSAGE", "LOGOFFWARNBUTTON", "LOGOFFWARNTITLE",
                "HIBERNATEWARNMESSAGE", "HIBERNATEWARNBUTTON", "HIBERNATEWARNTITLE", "BROWSERWARNMESSAGE",
                "BROWSERWARNTITLE", "BROWSERREDIRECTURL", "POLICYMODE", "POLICYMESSAGE", "POLICYBUTTON",
                "LOCKBUTTON", "LOCKPASSWORD", "WARNDURATION", "BADAPPWARNDURATION", "BADBROWSERWARNDURATION",
                "FIREWALLWARNDURATION", "USBMONITORWARNDURATION", "LOGOFFWARNDURATION", "HIBERNATEWARNDURATION",
                "BADAPPKILLDURATION", "SUSPENDDURATION", "SYSTEMTRAY", "KEYSTROKEMODE" };
            ArrayList lines = new ArrayList();
            for (int i = 0; i < keys.Length; i++)
            {
                string value = "ON";
                if (i == 0) value = engineSwitch;
                else if (i == 4 || i == 7 || i == 9) value = "50";
                else if (i == 18 || i == 20 || i == 22) value = "30";
                else if (keys[i].EndsWith("MESSAGE")) value = "This activity is not allowed.";
                else if (keys[i].EndsWith("BUTTON")) value = "OK";
                else if (keys[i].EndsWith("TITLE")) value = "ALERT!";
                else if (keys[i].EndsWith("DURATION")) value = "5";
                else if (keys[i] == "BROWSERREDIRECTURL") value = "about:blank";
                else if (keys[i] == "LOCKPASSWORD") value = "NULL";
                else if (keys[i].EndsWith("IFIDLEMODE") || keys[i] == "USBMONITORMODE") value = "OFF";
                lines.Add(keys[i] + ": " + value);
            }
            lines.AddRange(new string[] { "DOCUMENTMODE: OFF", "EMAIL: NULL", "PROFILEOVERRIDE: OFF", "BROWSERENGINE: 50",
                "RECOMMENDURLMODE: OFF", "RECOMMENDWHITELISTSTRING: Whitelist this web-page",
                "RECOMMENDBLACKLISTSTRING: Blacklist this web-page", "HISTORYMODE: OFF",
                "CHATWARNMESSAGE: Inappropriate keyword detected! Incident has been logged!", "CHATWARNBUTTON: CANCEL",
                "CHATWARNTITLE: ALERT!", "CHATLOCKMESSAGE: Your machine is locked. Please seek administrator assistance to unlock the screen.",
                "CHATLOCKBUTTON: Ok", "DOCUMENTWARNMESSAGE: Inappropriate keyword detected! Incident has been logged!",
                "DOCUMENTWARNBUTTON: CANCEL", "DOCUMENTWARNTITLE: ALERT!",
                "DOCUMENTLOCKMESSAGE: Your machine is locked. Please seek administrator assistance to unlock the screen.",
                "DOCUMENTLOCKBUTTON: Ok", "KEYSTROKEWARNMESSAGE: Inappropriate keyword detected! Incident has been logged!",
                "KEYSTROKEWARNBUTTON: CANCEL", "KEYSTROKEWARNTITLE: ALERT!",
                "KEYSTROKELOCKMESSAGE: Your machine is locked. Please seek administrator assistance to unlock the screen.",
                "KEYSTROKELOCKBUTTON: Ok", "CHATWARNDURATION: 5", "KEYSTROKEWARNDURATION: 5", "DOCUMENTWARNDURATION: 5" });
            return (string[])lines.ToArray(typeof(string));
        }
    }
}
