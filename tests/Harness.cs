using System;
using System.Diagnostics;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Runs the built programs as the README starts them: under mono, MONO_IOMAP=all, with a
    // registry of the test's own laid out by the installer stand-in.
    public class Harness
    {
        /// <summary>
        /// Each Harness gets its own registry, install folder and event log, each named by a new
        /// Guid.
        /// </summary>
        public readonly string Registry = Path.Combine(Path.GetTempPath(), "zv-reg-" + Guid.NewGuid().ToString("N"));
        public readonly string InstallPath = Path.Combine(Path.GetTempPath(), "zv-inst-" + Guid.NewGuid().ToString("N"));
        public readonly string EventLog = Path.Combine(Path.GetTempPath(), "zv-log-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// DataPath is one folder for all tests. Tests run one at a time and clean it themselves.
        /// </summary>
        public static readonly string DataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "/Zenveno/iShieldPlus/";

        public Harness()
        {
            Assert.Equal(0, Run("Installer.exe", InstallPath).ExitCode);
        }

        public Harness(string registry, string installPath)
        {
            Registry = registry;
            InstallPath = installPath;
            Assert.Equal(0, Run("Installer.exe", InstallPath).ExitCode);
        }

        public Process Run(string exe, string args, int waitMs = 60000)
        {
            // The program path is quoted so that a base directory containing spaces stays one
            // argument.
            Process p = Start("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe) + "\" " + args);
            if (!p.WaitForExit(waitMs))
            {
                p.Kill();
            }
            return p;
        }

        // Starts the service as the README does; the caller kills it. Its event log goes to EventLog.
        public Process StartService()
        {
            return Start("mono-service", "-l:" + EventLog + ".lock -d:" + AppDomain.CurrentDomain.BaseDirectory + " --no-daemon ISService.exe");
        }

        Process Start(string file, string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo(file, args);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            // Standard input is redirected and closed at once, so a program that reads it gets end
            // of input instead of waiting.
            psi.RedirectStandardInput = true;
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            psi.EnvironmentVariables["MONO_REGISTRY_PATH"] = Registry;
            // local: keeps the event log in files under EventLog.
            psi.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + EventLog;
            Process p = Process.Start(psi);
            p.StandardInput.Close();
            return p;
        }
    }
}
