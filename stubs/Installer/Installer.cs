// STAND-IN for the Windows installer of the suite (a host program that is not rebuilt here).
// It leaves behind what the installed programs expect to find: the HKLM\SOFTWARE\Zenveno values
// ActivePath and ActiveProduct (in Mono's registry), the install folder, the data folder
// CommonApplicationData\Zenveno\<ActiveProduct>\ and sample files for the programs' jobs.
// Usage: mono Installer.exe [install folder]   (default /opt/Zenveno)
using System;
using System.Collections;
using System.IO;
using Microsoft.Win32;
using ICSharpCode.SharpZipLib.Zip;

namespace Installer
{
    public partial class Program
    {
        public const string ActiveProduct = "iShieldPlus";
        // The archives' password: the value the control panel and the service both use.
        public const string ZipPassword = "sampleuser";

        static void Main(string[] args)
        {
            string installPath = args.Length > 0 ? Path.GetFullPath(args[0]) : "/opt/Zenveno";
            string dataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Zenveno\\" + ActiveProduct + "\\";
            Directory.CreateDirectory(installPath);
            Directory.CreateDirectory(dataPath);
            // The control panel appends a trace to c:\ispc_SimonAddToZip.txt. Mono has no drive
            // letters: the path is taken relative to the working folder, so iscp is started in the
            // install folder, which holds a "c:" folder.
            Directory.CreateDirectory(Path.Combine(installPath, "c:"));

            RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Zenveno");
            key.SetValue("ActivePath", installPath);
            key.SetValue("ActiveProduct", ActiveProduct);
            key.Close();

            WriteLines(dataPath + "AP", "ver: 1.0");
            WriteControlPanelSamples(installPath, dataPath);
            WriteSettingsSamples(installPath, dataPath);
            WriteReportSamples(installPath, dataPath);
            WriteServiceSamples(installPath, dataPath);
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
    
        /// <summary>
        /// Puts one entry (text lines) into a password zip, keeping the archive's other entries and
        /// replacing an entry of the same name.
        /// </summary>
        public static void WriteZip(string zipPath, string entryName, params string[] lines)
        {
            ArrayList names = new ArrayList();
            ArrayList contents = new ArrayList();
            if (File.Exists(zipPath))
            {
                ZipInputStream zis = new ZipInputStream(File.OpenRead(zipPath));
                zis.Password = ZipPassword;
                ZipEntry entry;
                while ((entry = zis.GetNextEntry()) != null)
                {
                    MemoryStream ms = new MemoryStream();
                    zis.CopyTo(ms);
                    if (entry.Name != entryName)
                    {
                        names.Add(entry.Name);
                        contents.Add(ms.ToArray());
                    }
                }
                zis.Close();
            }
            MemoryStream text = new MemoryStream();
            StreamWriter sw = new StreamWriter(text);
            foreach (string line in lines)
            {
                sw.WriteLine(line);
            }
            sw.Flush();
            names.Add(entryName);
            contents.Add(text.ToArray());

            ZipOutputStream zos = new ZipOutputStream(File.Create(zipPath));
            zos.Password = ZipPassword;
            for (int i = 0; i < names.Count; i++)
            {
                byte[] data = (byte[])contents[i];
                zos.PutNextEntry(new ZipEntry((string)names[i]));
                zos.Write(data, 0, data.Length);
                zos.CloseEntry();
            }
            zos.Close();
        }
    }
}
