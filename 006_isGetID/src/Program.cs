using System;
using System.ServiceProcess;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace isGetID
{
    class Program
    {
        [DllImport("DllTest.dll", EntryPoint = "GetIdNew")]
        public static extern String GetIdNew();

        [DllImport("DllTest.dll", EntryPoint = "GetCatVal")]
        private static extern String GetCatVal();

        static void Main(string[] args)
        {
            // Check if this program is running, if true just exit
            checkrunning();

            string dataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

            dataPath = dataPath + "\\Zenveno\\iShieldPlus\\";
            StreamWriter sw = null;

            try
            {
                // Check if WMI Service is running
                ServiceController ServiceWMI;
                ServiceWMI = new ServiceController("winmgmt");
                // Loops until winmgmt reports Running; only a Stopped service is started, other
                // pending states are just polled again. Status is cached, so Refresh is needed or
                // the loop never ends.
                while (ServiceWMI.Status != ServiceControllerStatus.Running)
                {
                    if (ServiceWMI.Status == ServiceControllerStatus.Stopped)
                    {
                        ServiceWMI.Start();
                        ServiceWMI.WaitForStatus(ServiceControllerStatus.Running);
                    }
                    ServiceWMI.Refresh();
                }

                // Output is written only after WMI is up, since the native calls run next. The
                // file is overwritten, and the folder must already exist.
                sw = new StreamWriter(dataPath + "ID");
                sw.WriteLine("ID: " + GetIdNew());
                sw.WriteLine("CAT: " + GetCatVal());
                sw.Close();

            }
            catch (Exception e)
            {
                // Any failure, including service start or native call errors, replaces the file
                // with the exception text; a writer left open by the failure is closed first.
                if (sw != null) sw.Close();
                sw = new StreamWriter(dataPath + "ID");
                sw.WriteLine("ERROR: " + e.ToString());
                sw.Close();
            }
        }


        // detect if program running or not, if true just exit
        private static void checkrunning()
        {
            int TimesRunning = 0;
            Process[] ProcessArray = Process.GetProcesses();

            foreach (Process pr in ProcessArray)
            {
                if (pr.ProcessName == "isGetID")
                {
                    TimesRunning++;
                }
            }

            // The count includes this process itself, so more than one means another copy is
            // running.
            if (TimesRunning > 1)
            {
                Environment.Exit(2147480000);
            }
        }

    }
}
