using System;
using System.IO;
using System.ServiceProcess;
using System.Timers;
using WindowsService.ServiceEventLog;

namespace WindowsService
{
    /// <summary>
    /// The service. On start it sets what ProfileHandling reads, takes the file locks and rebuilds
    /// missing archives; then the timer repeats the checks and loads the current user's profile.
    /// </summary>
    public class ISService : ServiceBase
    {
        private ProfileHandling objProfile;
        private Timer timer = new Timer(5000);
        private ServiceLog objEventLog = new ServiceLog();

        public ISService()
        {
            this.ServiceName = "iShield Service";
        }

        static void Main()
        {
            ServiceBase.Run(new ISService());
        }

        protected override void OnStart(string[] args)
        {
            try
            {
                GlobalVariable.ActiveProduct = GlobalVariable.readRegistry("Zenveno", "ActiveProduct").ToString();
                GlobalVariable.AppDataPath = "\\Zenveno\\" + GlobalVariable.ActiveProduct + "\\";
                // The lock mode must be set before ProfileHandling constructs its BrowserFileLock.
                BrowserFileLock.browserLocks = 1;
                objProfile = new ProfileHandling();
                objProfile.StartSecurity();
                // It reads ismode.bin with a password of its own and deletes the archive when that
                // read fails; CheckSecurity rebuilds it at once.
                objProfile.CheckISMODEIfCorrupt();
                objProfile.CheckSecurity();
                // No profile is loaded yet: the timer loads the signed-in user's once lastloadeduser is missing.
                File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + GlobalVariable.AppDataPath + "lastloadeduser");
                timer.Elapsed += new ElapsedEventHandler(OnTimer);
                timer.Start();
            }
            catch (Exception ex)
            {
                objEventLog.WriteEventLog(ex.Message, "Occured in OnStart()");
            }
        }

        protected override void OnStop()
        {
            timer.Stop();
        }

        /// <summary>
        /// Ticks do not overlap: the timer is stopped while one runs.
        /// </summary>
        private void OnTimer(object sender, ElapsedEventArgs e)
        {
            timer.Stop();
            try
            {
                objProfile.checkpoint();
                objProfile.CheckSecurity();
                objProfile.CheckProfile(true);
                if (objProfile.isUserDifferent())
                {
                    LoadProfile();
                }
            }
            catch (Exception ex)
            {
                objEventLog.WriteEventLog(ex.Message, "Occured in OnTimer()");
            }
            timer.Start();
        }

        /// <summary>
        /// Loads the current user's profile whatever profileflag holds, then records that user
        /// (nameFlag's first line, USER:MACHINE) in lastloadeduser.
        /// </summary>
        private void LoadProfile()
        {
            String currentUser = objProfile.GetCurrentUser();
            objProfile.CheckProfile(false);
            StreamWriter lastLoadedUser = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + GlobalVariable.AppDataPath + "lastloadeduser");
            lastLoadedUser.WriteLine(currentUser);
            lastLoadedUser.Close();
        }
    }
}
