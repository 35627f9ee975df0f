// STAND-IN for the Windows installer of the suite (a host program that is not rebuilt here).
// It leaves behind what the installed programs expect to find: the HKLM\SOFTWARE\Zenveno values
// ActivePath and ActiveProduct (in Mono's registry), the install folder, the data folder
// CommonApplicationData\Zenveno\<ActiveProduct>\ and sample files for the programs' jobs.
// Usage: mono Installer.exe [install folder]   (default /opt/Zenveno)
using System;
using System.Collections;
using System.IO;
using Microsoft.Win32;

namespace Installer
{
    partial class Program
    {
        public const string ActiveProduct = "iShieldPlus";

        static void Main(string[] args)
        {
            string installPath = args.Length > 0 ? Path.GetFullPath(args[0]) : "/opt/Zenveno";
            string dataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Zenveno\\" + ActiveProduct + "\\";
            Directory.CreateDirectory(installPath);
            Directory.CreateDirectory(dataPath);

            RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Zenveno");
            key.SetValue("ActivePath", installPath);
            key.SetValue("ActiveProduct", ActiveProduct);
            key.Close();

            WriteLines(dataPath + "AP", "ver: 1.0");
            Console.WriteLine("installed " + installPath + ", data folder " + dataPath);
        }

        public static void WriteLines(string path, params string[] lines)
        {
            StreamWriter sw = new StreamWriter(path);
            foreach (string line in lines)
            {
                sw.WriteLine(line);
            }
            sw.Close();
        }
    }
}
