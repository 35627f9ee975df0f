/*
 * Applies a staged update from the install folder's dump subfolder. It reads the install path and
 * product name from the registry, stops the service and updater processes, and moves each staged
 * file over its live copy. It also rebuilds the shared AP file so that its version line matches
 * dump\ver.bin. Steps run in a fixed order: the merged AP is written into dump before the AP move
 * step picks it up. The first failing move shows its message and skips every later step.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using System.Diagnostics;
using System.Collections;

namespace RunOnce
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Set before any window exists so the error MessageBox uses visual styles.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string line, comPath;
            // The install folder whose dump subfolder holds the staged files. If the key or value
            // is missing, the exception here is thrown before the try block, so Main ends without
            // a message box.
            string activeProdPath = readRegistry("Zenveno", "ActivePath").ToString();
            // The shared data folder is CommonApplicationData\Zenveno\ followed by the
            // ActiveProduct value.
            comPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Zenveno\\";
            string productName = readRegistry("Zenveno", "ActiveProduct").ToString();
            comPath += productName;

            try
            {
                // Processes are stopped before any executable is replaced. ProcessName has no
                // extension, so the names match exactly. Each kill waits 500 ms, and a failed kill
                // is ignored.
                Process[] procs = Process.GetProcesses();
                string serviceName = "ISService";
                string updaterName = "isUpd";
                foreach (Process proc in procs)
                {
                    if (serviceName == proc.ProcessName || updaterName == proc.ProcessName)
                    {
                        try
                        {
                            proc.Kill();
                            Thread.Sleep(500);
                        }
                        catch (Exception)
                        {

                        }
                    }
                }

                // Only the first line of ver.bin is used. Every AP line containing "ver: " is
                // replaced whole; for example, "ver: 1.2" with ver.bin holding 1.3 becomes "ver:
                // 1.3". The result goes to dump\AP, not to the live file.
                if (File.Exists(activeProdPath + "\\dump\\ver.bin"))
                {
                    try
                    {
                        ArrayList readArr = new ArrayList();
                        StreamReader sr = new StreamReader(activeProdPath + "\\dump\\ver.bin");
                        string verVal = sr.ReadLine();
                        sr.Close();
                        sr.Dispose();

                        // If the shared AP cannot be read, the catch below ends this block and
                        // dump\AP is not written.
                        sr = new StreamReader(comPath + "\\AP");
                        while ((line = sr.ReadLine()) != null)
                        {
                            readArr.Add(line);
                        }
                        sr.Close();
                        sr.Dispose();

                        for (int i = 0; i < readArr.Count; i++)
                        {
                            if (readArr[i].ToString().Contains("ver: "))
                            {
                                readArr[i] = "ver: " + verVal;
                            }
                        }

                        try
                        {
                            StreamWriter sw = new StreamWriter(activeProdPath + "\\dump\\AP");
                            for (int i = 0; i < readArr.Count; i++)
                            {
                                sw.WriteLine(readArr[i].ToString());
                            }
                            sw.Close();
                            sw.Dispose();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                // Each staged file follows the same pattern. The live copy is deleted first
                // because File.Move throws when the destination exists, and File.Delete does
                // nothing when the file is absent.
                if (File.Exists(activeProdPath + "\\dump\\isUpd.exe"))
                {
                    File.Delete(activeProdPath + "\\isUpd.exe");
                    File.Move(activeProdPath + "\\dump\\isUpd.exe", activeProdPath + "\\isUpd.exe");
                }
                
                if (File.Exists(activeProdPath + "\\dump\\isupdsvc.exe"))
                {
                    File.Delete(activeProdPath + "\\isupdsvc.exe");
                    File.Move(activeProdPath + "\\dump\\isupdsvc.exe", activeProdPath + "\\isupdsvc.exe");
                }
                if (File.Exists(activeProdPath + "\\dump\\SSIEEdit.dll"))
                {
                    File.Delete(activeProdPath + "\\SSIEEdit.dll");
                    File.Move(activeProdPath + "\\dump\\SSIEEdit.dll", activeProdPath + "\\SSIEEdit.dll");
                }
                if (File.Exists(activeProdPath + "\\dump\\iscom.bin"))
                {
                    File.Delete(activeProdPath + "\\iscom.bin");
                    File.Move(activeProdPath + "\\dump\\iscom.bin", activeProdPath + "\\iscom.bin");
                }   
                // The first existing language folder wins, checked in the order en-US, tr, fr;
                // with none of them the file goes into the install folder itself.
                if (File.Exists(activeProdPath + "\\dump\\isUpd.resources.dll"))
                {
                    string resourceFolder = activeProdPath;
                    if (Directory.Exists(activeProdPath + "\\en-US"))
                    {
                        resourceFolder = activeProdPath + "\\en-US";
                    }
                    else if (Directory.Exists(activeProdPath + "\\tr"))
                    {
                        resourceFolder = activeProdPath + "\\tr";
                    }
                    else if (Directory.Exists(activeProdPath + "\\fr"))
                    {
                        resourceFolder = activeProdPath + "\\fr";
                    }
                    File.Delete(resourceFolder + "\\isUpd.resources.dll");
                    File.Move(activeProdPath + "\\dump\\isUpd.resources.dll", resourceFolder + "\\isUpd.resources.dll");
                }
                if (File.Exists(activeProdPath + "\\dump\\AP"))
                {
                    // This picks up the AP written by the ver.bin step above, or one staged
                    // directly. ver.bin is removed only after the move succeeds, so a failed move
                    // leaves it for the next run.
                    File.Delete(comPath + "\\AP");
                    File.Move(activeProdPath + "\\dump\\AP", comPath + "\\AP");
                    if (File.Exists(activeProdPath + "\\dump\\ver.bin"))
                    {
                        File.Delete(activeProdPath + "\\dump\\ver.bin");
                    }
                }
                // Runs after the AP step, so when both dump\AP and dump\AP.bin exist, AP.bin is
                // the one left in place.
                if (File.Exists(activeProdPath + "\\dump\\AP.bin"))
                {
                    File.Delete(comPath + "\\AP");
                    File.Move(activeProdPath + "\\dump\\AP.bin", comPath + "\\AP");
                }
            }
            catch (Exception e)
            {
                // Any failure from the moves lands here; files moved before it stay moved.
                MessageBox.Show(e.Message);
            }


        }

        /// <summary>
        /// Reads a value under HKLM\SOFTWARE, trying the native key first and the Wow6432node key
        /// second. If the key exists but the value is missing, it returns null. If neither key
        /// exists, it throws NullReferenceException.
        /// </summary>
        public static object readRegistry(string path, string valueName)
        {
            RegistryKey reader = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\" + path);
            if (reader != null)
            {
                return reader.GetValue(valueName);
            }

            RegistryKey readerWow = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432node\" + path);
            if (readerWow != null)
            {
                return readerWow.GetValue(valueName);
            }
            throw new NullReferenceException();
        }

        /// <summary>
        /// Writes a string value, checking the native key before the Wow6432node key. If neither
        /// key exists, nothing is written and no error is raised.
        /// </summary>
        public static void writeRegistry(string path, string valueName, string value)
        {
            RegistryKey writer = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\" + path, true);
            if (writer != null)
            {
                writer.SetValue(valueName, value);
                return;
            }

            RegistryKey writerWow = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432node\" + path, true);
            if (writerWow != null)
            {
                writerWow.SetValue(valueName, value);
                return;
            }
        }
    }

    
}
