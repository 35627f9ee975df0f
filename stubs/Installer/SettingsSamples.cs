// Part of the installer STAND-IN (see Installer.cs): what the control panel's settings screens
// read from settings.bin, in the formats frmKeyword writes. kwl_<profile>.bin: one keyword a line,
// "<id from 1000> 0 0 <four flags> <word>", flags "x x x x" for the ignore list and r/x flags for
// the block list. bapp_s_<profile>.bin: line 1 the P2P flag, line 2 the IM flag ("1" is on).
// The site lists (ismode.bin) and profiles.dat (isreedit.bin) are ControlPanelSamples'; the
// child profile's kwl entry is the service's (ServiceSamples.cs).
namespace Installer
{
    public partial class Program
    {
        public static void WriteSettingsSamples(string installPath, string dataPath)
        {
            foreach (string profile in Profiles)
            {
                if (profile != "child")
                {
                    WriteZip(installPath + "\\settings.bin", "kwl_" + profile + ".bin",
                        "1000 0 0 r x r x casino", "1001 0 0 x x x x homework", "1002 0 0 r x r x poker");
                }
                WriteZip(installPath + "\\settings.bin", "bapp_s_" + profile + ".bin", "1", "0");
            }
        }
    }
}
