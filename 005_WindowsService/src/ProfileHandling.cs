/*
 * Keeps read handles open on the installed program files and keeps a per-user settings archive in
 * step with a master settings archive. Settings live in password-protected zip files in the
 * installation folder: settings.bin holds the default and named profile entries plus shared lists,
 * isreedit.bin holds isexp.dat (whose presence marks the product as registered) and profiles.dat
 * (which maps users to profiles), and ismode.bin holds the active copy. CheckProfile and
 * CreateNewISMODE resolve the signed-in user's profile, getWatBin copies its entries into static
 * buffers, and the paste methods write each buffer to a loose file that PrinomexAddToZip merges
 * into ismode.bin by extracting, replacing and rezipping. Static buffers and GlobalVariable lists
 * carry data between these steps, so each reading step must run before the step that writes its
 * data out.
 */
using System;
using System.IO;
using System.Management;
using Microsoft.Win32;
using ICSharpCode.SharpZipLib.Zip;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections;
using WindowsService.ServiceEventLog;
using System.Security.Cryptography;
using System.Security.Permissions;

using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace WindowsService
{
    /// <summary>
    /// The buffers and file handles below are static, so two instances see and change the same
    /// state; each instance has its own event log and browser-lock helper.
    /// </summary>
    public class ProfileHandling
    {
        //variables
        private const int TOTALLINES_IN_WATBIN = 95;
        public String ismodeHash = "";
        /// <summary>
        /// Thirteen entry-name patterns set by getWatBin. Slots 0 to 6 depend on the profile and
        /// slots 7 to 12 are the same for every profile; getWatBin matches archive entry names
        /// against them.
        /// </summary>
        static String[] fileList = new String[13];
        /// <summary>
        /// Holds up to TOTALLINES_IN_WATBIN (95) lines of the profile's wat entry. pasteBinFile
        /// writes all 95 slots. The array is static and is not cleared between loads, so a slot
        /// that a shorter entry does not overwrite keeps its value from an earlier load.
        /// </summary>
        static String[] watBinTemp = new String[TOTALLINES_IN_WATBIN];
        /// <summary>
        /// Line buffers filled by getWatBin and emptied by the matching paste method after the
        /// write, whether or not the write succeeded. bappBinTemp receives both the bapp_ and
        /// bapp_a_ entries, and islbappBinTemp and gappBinTemp get two items per source line: the
        /// text before the ';' and the text after it.
        /// </summary>
        static ArrayList schBinTemp = new ArrayList();
        static ArrayList bappBinTemp = new ArrayList();
        static ArrayList islbappBinTemp = new ArrayList();
        static ArrayList gappBinTemp = new ArrayList();
        static ArrayList gapphBinTemp = new ArrayList();
        static ArrayList bclBinTemp = new ArrayList();
        static ArrayList kwlBinTemp = new ArrayList();
        /// <summary>
        /// ppiBinTemp holds pit_ entry lines with their first character removed; ppiSwitchTemp
        /// holds the isl entry lines unchanged.
        /// </summary>
        static ArrayList ppiBinTemp = new ArrayList();
        static ArrayList ppiSwitchTemp = new ArrayList();
        /// <summary>
        /// Written to bbl.bin and bwl.bin and then cleared by pasteBblBinFile and pasteBwlBinFile.
        /// They are separate from the GlobalVariable lists of the same names that
        /// GetFilesFromSettings and WriteSettingsFiles use.
        /// </summary>
        static ArrayList bblTemp = new ArrayList();
        static ArrayList bwlTemp = new ArrayList();
        /// <summary>
        /// Opened when the type is first used, before any constructor runs, with FileShare.Read, so
        /// other processes can read settings.bin but cannot write or delete it while this handle is
        /// open. If the file cannot be opened, the static initializer throws and every later use of
        /// the class fails with a TypeInitializationException. If getPath fails it returns "", and
        /// the path becomes "\settings.bin" on the current drive.
        /// </summary>
        public static FileStream Fsettings = new FileStream(getPath()+ "\\settings.bin" , FileMode.Open, FileAccess.Read, FileShare.Read);
        /// <summary>
        /// Uses the same share mode as Fsettings for iscom.bin. SpecialSecurity("fclose") closes
        /// it, and "fopen" reopens it from the registry path once CanRead is false.
        /// </summary>
        public static FileStream Fiscom = new FileStream(getPath() + "\\iscom.bin", FileMode.Open, FileAccess.Read, FileShare.Read);
        private ServiceLog objEventLog = new ServiceLog();
        /// <summary>
        /// SpecialSecurity sets the static BrowserFileLock.browserLocks to 0 or 1 just before each
        /// LockBrowserFiles call on this helper.
        /// </summary>
        private BrowserFileLock objBrowserLock = new BrowserFileLock();

        /// <summary>
        /// Handles that StartSecurity opens with FileShare.Read and keeps in statics, so they stay
        /// open after the method returns. While a handle is open, other processes can read that
        /// file but cannot write, rename or delete it. A field stays null when its file did not
        /// exist.
        /// </summary>
        public static FileStream FSSUserService;
        public static FileStream FSSUSLauncher;
        public static FileStream FisChat;
        public static FileStream FisChatM;
        public static FileStream FisChatWM;

        public static FileStream Fiscp;
        public static FileStream FSSIE7ImageServer;
        public static FileStream FSSFileScan;
        public static FileStream FiSWatcher;
        public static FileStream Fisunin;
        public static FileStream Fbrowserclips;
        public static FileStream Freg;
        public static FileStream FPortPid_2k;
        public static FileStream CaExe;
        public static FileStream CkExe;
        public static FileStream FisNot;
        public static FileStream UpdateExe;
        public static FileStream UpdateServiceExe;
        public static FileStream Fisl;
        public static FileStream SystemDllStream;
        public static FileStream EASendMail;
        public static FileStream iSApplication;
        public static FileStream ishield_protector;
        public static FileStream isinl;
        public static FileStream isreg;
        public static FileStream RoExe;
        public static FileStream SenExe;
        public static FileStream ISServiceTrigger;
        public static FileStream KeyDll;
        public static FileStream mpeg2dec;
        public static FileStream SPOrder;
        public static FileStream SSIEEdit;
        public static FileStream SSServiceLauncher;
        public static FileStream SSServiceLauncher_manifest;
        public static FileStream uni_info;
        public static FileStream VistaLib32;
        public static FileStream ZlibDll;

        public static FileStream FisuninManifest;
        public static FileStream CheckServiceExe;
        public static FileStream ScheduleVbs;
        public static FileStream isGetID;
        public static FileStream Fisreoly;
        public static FileStream Fsstile2;
        public static FileStream Fssblock;
        public static FileStream Fismode;
        public static FileStream Fisreedit;

        public static FileStream FDllTest;
        public static FileStream FCSharpZip;
        public static FileStream FnsIShieldFF;
        public static FileStream FnsIShieldISMOZ18, FnsIShieldISMOZ19, FnsIShieldISMOZ191;
        public static FileStream FnsIShieldNS;
        public static FileStream FCYcsDecrypt;
        public static FileStream FInteropActiveDs;
        public static FileStream FInteropADSSECURITYLib;

        public static FileStream Fextimg;
        public static FileStream Fextimg2;
        public static FileStream ApFile;
        public static FileStream Ftopimg;
        public static FileStream Fiscpimg;
        public static FileStream FHelpFile;
        //methods for initial security check

        public void checkpoint()
        {
            // Toggles locking from the "is" marker in the common application data folder. With the
            // marker present, SpecialSecurity("fclose") releases the settings.bin and iscom.bin
            // handles and turns browser locks off; without it, SpecialSecurity("fopen") reopens
            // them and turns browser locks on. Any exception is logged, not thrown.
            try
            {
                bool isOpen = this.SecurityCheckCPOpen();
                if (isOpen)
                {
                    this.SpecialSecurity("fclose");                  
                }
                else if (!isOpen)
                {
                    this.SpecialSecurity("fopen");
                }
            }
            catch (Exception ex)
            {
                objEventLog.WriteEventLog(ex.Message, "Occured in checkpoint()");
            }
        }

        /// <summary>
        /// Returns true only when a process named iscp is running and the "is" marker file is
        /// absent. Example: iscp running with no marker gives true; iscp running with the marker,
        /// or no iscp process at all, gives false.
        /// </summary>
        public bool CheckCPOpen()
        {
            bool isCPOpen = false;
            bool checkCpResult = false;
            // ProcessName carries no ".exe" suffix, and the == comparison below is case-sensitive,
            // so a process listed as "ISCP" does not count.
            Process[] processlist = Process.GetProcesses();
            String procName = "";
            foreach (Process process in processlist)
            {
                procName = process.ProcessName;
                if (procName == "iscp")
                {
                    isCPOpen = true;
                    break;
                }
            }
            //if cp is open, check for the presence of file is.
            if (isCPOpen)
            {
                // Environment.GetFolderPath returns the folder with no trailing backslash, so
                // GlobalVariable.AppDataPath supplies the separators between it and the file name.
                // Every app-data file in this class (is, AP, SettingsUpdated, lastloadeduser,
                // nameFlag, profileflag) is built the same way.
                if (!File.Exists(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + GlobalVariable.AppDataPath + "is"))
                {
                    checkCpResult = true;
                }
                else
                {
                    checkCpResult = false;
                }
            }
            else
            {
                checkCpResult = false;
            }
            return checkCpResult;
        }

        /// <summary>
        /// Returns without opening anything unless isreedit.bin contains an isexp.dat entry.
        /// Otherwise, for each listed file that exists, it opens a FileStream with FileShare.Read,
        /// reads one byte to confirm the handle works, and stores the stream in a static field so
        /// the lock outlives the call. Missing files are skipped. Any exception, including one for
        /// a file that vanished after its File.Exists check, is logged and leaves the remaining
        /// files unopened.
        /// </summary>
        public void StartSecurity()
        {
            // This call is outside the try, so an absent registry key or an unreadable
            // isreedit.bin throws straight to the caller instead of being logged.
            if (!checkIfProductRegistered())
            {
                return;
            }
            try
            {
                RegistryKey softwarekey, installationKey;
                installationKey = Registry.LocalMachine;
                // OpenSubKey returns null when the key is absent. GetValue on null then throws a
                // NullReferenceException, which the catch logs before any handle is opened.
                softwarekey = installationKey.OpenSubKey("Software\\Zenveno");
                // ActivePath under HKLM\Software\Zenveno is the installation folder. Every path
                // below is built by appending a backslash and a file name to it.
                object installationPath = softwarekey.GetValue("ActivePath");

                if (File.Exists(installationPath.ToString() + "\\EASendMail.dll"))
                {
                    EASendMail = new FileStream(installationPath.ToString() + "\\EASendMail.dll", FileMode.Open, FileAccess.Read, FileShare.Read);
                    EASendMail.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\iSApplication.exe"))
                {
                    iSApplication = new FileStream(installationPath.ToString() + "\\iSApplication.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    iSApplication.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\isCA.exe"))
                {
                    CaExe = new FileStream(installationPath.ToString() + "\\isCA.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    CaExe.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\ishield_protector.sys"))
                {
                    ishield_protector = new FileStream(installationPath.ToString() + "\\ishield_protector.sys", FileMode.Open, FileAccess.Read, FileShare.Read);
                    ishield_protector.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\isinl.exe"))
                {
                    isinl = new FileStream(installationPath.ToString() + "\\isinl.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    isinl.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\isreg.exe"))
                {
                    isreg = new FileStream(installationPath.ToString() + "\\isreg.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    isreg.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\isRO.exe"))
                {
                    RoExe = new FileStream(installationPath.ToString() + "\\isRO.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    RoExe.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\isSEN.exe"))
                {
                    SenExe = new FileStream(installationPath.ToString() + "\\isSEN.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    SenExe.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\ISServiceTrigger.exe"))
                {
                    ISServiceTrigger = new FileStream(installationPath.ToString() + "\\ISServiceTrigger.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    ISServiceTrigger.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\keydll3.dll"))
                {
                    KeyDll = new FileStream(installationPath.ToString() + "\\keydll3.dll", FileMode.Open, FileAccess.Read, FileShare.Read);
                    KeyDll.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\mpeg2dec.exe"))
                {
                    mpeg2dec = new FileStream(installationPath.ToString() + "\\mpeg2dec.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    mpeg2dec.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\SPOrder.dll"))
                {
                    SPOrder = new FileStream(installationPath.ToString() + "\\SPOrder.dll", FileMode.Open, FileAccess.Read, FileShare.Read);
                    SPOrder.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\SSIEEdit.dll"))
                {
                    SSIEEdit = new FileStream(installationPath.ToString() + "\\SSIEEdit.dll", FileMode.Open, FileAccess.Read, FileShare.Read);
                    SSIEEdit.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\SSServiceLauncher.exe"))
                {
                    SSServiceLauncher = new FileStream(installationPath.ToString() + "\\SSServiceLauncher.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    SSServiceLauncher.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\SSServiceLauncher.exe.manifest"))
                {
                    SSServiceLauncher_manifest = new FileStream(installationPath.ToString() + "\\SSServiceLauncher.exe.manifest", FileMode.Open, FileAccess.Read, FileShare.Read);
                    SSServiceLauncher_manifest.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\uni.info"))
                {
                    uni_info = new FileStream(installationPath.ToString() + "\\uni.info", FileMode.Open, FileAccess.Read, FileShare.Read);
                    uni_info.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\VistaLib32.dll"))
                {
                    VistaLib32 = new FileStream(installationPath.ToString() + "\\VistaLib32.dll", FileMode.Open, FileAccess.Read, FileShare.Read);
                    VistaLib32.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\zlib1.dll"))
                {
                    ZlibDll = new FileStream(installationPath.ToString() + "\\zlib1.dll", FileMode.Open, FileAccess.Read, FileShare.Read);
                    ZlibDll.ReadByte();
                }

                if (File.Exists(installationPath.ToString() + "\\SSUserService.exe"))
                {
                    FSSUserService = new FileStream(installationPath.ToString() + "\\SSUserService.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    FSSUserService.ReadByte();
                }

                if (File.Exists(installationPath.ToString() + "\\ISService.exe"))
                {
                    FSSFileScan = new FileStream(installationPath.ToString() + "\\ISService.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    FSSFileScan.ReadByte();
                }

                if (File.Exists(installationPath.ToString() + "\\SSUSLauncher.exe"))
                {
                    FSSUSLauncher = new FileStream(installationPath.ToString() + "\\SSUSLauncher.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    FSSUSLauncher.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\isCH.exe"))
                {
                    FisChat = new FileStream(installationPath.ToString() + "\\isCH.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    FisChat.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\isCM.exe"))
                {
                    FisChatM = new FileStream(installationPath.ToString() + "\\isCM.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    FisChatM.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\isCW.exe"))
                {
                    FisChatWM = new FileStream(installationPath.ToString() + "\\isCW.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    FisChatWM.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\iscp.exe"))
                {
                    Fiscp = new FileStream(installationPath.ToString() + "\\iscp.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    Fiscp.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\SSIE7ImageServer.exe"))
                {
                    FSSIE7ImageServer = new FileStream(installationPath.ToString() + "\\SSIE7ImageServer.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    FSSIE7ImageServer.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\SSFileScan.exe"))
                {
                    FSSFileScan = new FileStream(installationPath.ToString() + "\\SSFileScan.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    FSSFileScan.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\iSWatcher.exe"))
                {
                    FiSWatcher = new FileStream(installationPath.ToString() + "\\iSWatcher.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    FiSWatcher.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\isunin.exe"))
                {
                    Fisunin = new FileStream(installationPath.ToString() + "\\isunin.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    Fisunin.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\browserclips.exe"))
                {
                    Fbrowserclips = new FileStream(installationPath.ToString() + "\\browserclips.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    Fbrowserclips.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\reg.exe"))
                {
                    Freg = new FileStream(installationPath.ToString() + "\\reg.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    Freg.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\isreoly.bin"))
                {
                    Fisreoly = new FileStream(installationPath.ToString() + "\\isreoly.bin", FileMode.Open, FileAccess.Read, FileShare.Read);
                    Fisreoly.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\ssblock.htm"))
                {
                    Fssblock = new FileStream(installationPath.ToString() + "\\ssblock.htm", FileMode.Open, FileAccess.Read, FileShare.Read);
                    Fssblock.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\DllTest.dll"))
                {
                    FDllTest = new FileStream(installationPath.ToString() + "\\DllTest.dll", FileMode.Open, FileAccess.Read, FileShare.Read);
                    FDllTest.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\ICSharpCode.SharpZipLib.dll"))
                {
                    FCSharpZip = new FileStream(installationPath.ToString() + "\\ICSharpCode.SharpZipLib.dll", FileMode.Open, FileAccess.Read, FileShare.Read);
                    FCSharpZip.ReadByte();
                }
                // The same file name appears under several subfolders of the installation path,
                // and each copy gets its own field.
                if (File.Exists(installationPath.ToString() + "\\isff\\nsIShield.dll"))
                {
                    FnsIShieldFF = new FileStream(installationPath.ToString() + "\\isff\\nsIShield.dll", FileMode.Open, FileAccess.Read, FileShare.Read);
                    FnsIShieldFF.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\ismoz18\\nsIShield.dll"))
                {
                    FnsIShieldISMOZ18 = new FileStream(installationPath.ToString() + "\\ismoz18\\nsIShield.dll", FileMode.Open, FileAccess.Read, FileShare.Read);
                    FnsIShieldISMOZ18.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\ismoz19\\nsIShield.dll"))
                {
                    FnsIShieldISMOZ19 = new FileStream(installationPath.ToString() + "\\ismoz19\\nsIShield.dll", FileMode.Open, FileAccess.Read, FileShare.Read);
                    FnsIShieldISMOZ19.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\ismoz191\\nsIShield.dll"))
                {
                    FnsIShieldISMOZ191 = new FileStream(installationPath.ToString() + "\\ismoz191\\nsIShield.dll", FileMode.Open, FileAccess.Read, FileShare.Read);
                    FnsIShieldISMOZ191.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\isns\\nsIShield.dll"))
                {
                    FnsIShieldNS = new FileStream(installationPath.ToString() + "\\isns\\nsIShield.dll", FileMode.Open, FileAccess.Read, FileShare.Read);
                    FnsIShieldNS.ReadByte();
                }

                if (File.Exists(installationPath.ToString() + "\\isunin.exe.manifest")) 
                {
                    FisuninManifest = new FileStream(installationPath.ToString() + "\\isunin.exe.manifest", FileMode.Open, FileAccess.Read, FileShare.Read);
                    FisuninManifest.ReadByte();
                }


                if (File.Exists(installationPath.ToString() + "\\CYcsDecrypt.dll"))
                {
                    FCYcsDecrypt = new FileStream(installationPath.ToString() + "\\CYcsDecrypt.dll", FileMode.Open, FileAccess.Read, FileShare.Read);
                    FCYcsDecrypt.ReadByte();
                }

                if (File.Exists(installationPath.ToString() + "\\extimg.dat"))
                {
                    Fextimg = new FileStream(installationPath.ToString() + "\\extimg.dat", FileMode.Open, FileAccess.Read, FileShare.Read);
                    Fextimg.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\extimg2.dat"))
                {
                    Fextimg2 = new FileStream(installationPath.ToString() + "\\extimg2.dat", FileMode.Open, FileAccess.Read, FileShare.Read);
                    Fextimg2.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\setup.chm"))
                {
                    FHelpFile = new FileStream(installationPath.ToString() + "\\setup.chm", FileMode.Open, FileAccess.Read, FileShare.Read);
                    FHelpFile.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\sstile2.jpg"))
                {
                    Fsstile2 = new FileStream(installationPath.ToString() + "\\sstile2.jpg", FileMode.Open, FileAccess.Read, FileShare.Read);
                    Fsstile2.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\topimg"))
                {
                    Ftopimg = new FileStream(installationPath.ToString() + "\\topimg", FileMode.Open, FileAccess.Read, FileShare.Read);
                    Ftopimg.ReadByte();
                }
                // The AP file is looked up in the common application data folder, not under the
                // installation path.
                if (File.Exists(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + GlobalVariable.AppDataPath + "AP"))
                {
                    ApFile = new FileStream(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + GlobalVariable.AppDataPath + "AP", FileMode.Open, FileAccess.Read, FileShare.Read);
                    ApFile.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\PortPid_2k.exe"))
                {
                    FPortPid_2k = new FileStream(installationPath.ToString() + "\\PortPid_2k.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    FPortPid_2k.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\iscpimg.dat"))
                {
                    Fiscpimg = new FileStream(installationPath.ToString() + "\\iscpimg.dat", FileMode.Open, FileAccess.Read, FileShare.Read);
                    Fiscpimg.ReadByte();
                }

                if (File.Exists(installationPath.ToString() + "\\Interop.ADSSECURITYLib.dll")) 
                {
                    FInteropADSSECURITYLib = new FileStream(installationPath.ToString() + "\\Interop.ADSSECURITYLib.dll", FileMode.Open, FileAccess.Read, FileShare.Read);
                    FInteropADSSECURITYLib.ReadByte();
                }

                if (File.Exists(installationPath.ToString() + "\\Interop.ActiveDs.dll")) 
                {
                    FInteropActiveDs = new FileStream(installationPath.ToString() + "\\Interop.ActiveDs.dll", FileMode.Open, FileAccess.Read, FileShare.Read);
                    FInteropActiveDs.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\isCK.exe"))
                {
                    CkExe = new FileStream(installationPath.ToString() + "\\isCK.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    CkExe.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\chkService.exe"))
                {
                    CheckServiceExe = new FileStream(installationPath.ToString() + "\\chkService.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    CheckServiceExe.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\sch.vbs"))
                {
                    ScheduleVbs = new FileStream(installationPath.ToString() + "\\sch.vbs", FileMode.Open, FileAccess.Read, FileShare.Read);
                    ScheduleVbs.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\isNot.exe"))
                {
                    FisNot = new FileStream(installationPath.ToString() + "\\isNot.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    FisNot.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\isUpd.exe"))
                {
                    UpdateExe = new FileStream(installationPath.ToString() + "\\isUpd.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    UpdateExe.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\isupdsvc.exe"))
                {
                    UpdateServiceExe = new FileStream(installationPath.ToString() + "\\isupdsvc.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    UpdateServiceExe.ReadByte();
                }
                // These libraries are looked up in the Windows system folder rather than in the
                // installation folder.
                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\isl.dll"))
                {
                    SystemDllStream = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\isl.dll", FileMode.Open, FileAccess.Read, FileShare.Read);
                    SystemDllStream.ReadByte();
                }
                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\ZenvenoIA.dll"))
                {
                    SystemDllStream = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\ZenvenoIA.dll", FileMode.Open, FileAccess.Read, FileShare.Read);
                    SystemDllStream.ReadByte();
                }
                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\SSIEEdit.dll"))
                {
                    SystemDllStream = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\SSIEEdit.dll", FileMode.Open, FileAccess.Read, FileShare.Read);
                    SystemDllStream.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\fface.xml"))
                {
                    SystemDllStream = new FileStream(installationPath.ToString() + "\\fface.xml", FileMode.Open, FileAccess.Read, FileShare.Read);
                    SystemDllStream.ReadByte();
                }
                
                if (File.Exists(installationPath.ToString() + "\\luv.dat"))
                {
                    SystemDllStream = new FileStream(installationPath.ToString() + "\\luv.dat", FileMode.Open, FileAccess.Read, FileShare.Read);
                    SystemDllStream.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\porn.dat"))
                {
                    SystemDllStream = new FileStream(installationPath.ToString() + "\\porn.dat", FileMode.Open, FileAccess.Read, FileShare.Read);
                    SystemDllStream.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\fastporn.dat"))
                {
                    SystemDllStream = new FileStream(installationPath.ToString() + "\\fastporn.dat", FileMode.Open, FileAccess.Read, FileShare.Read);
                    SystemDllStream.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\skin.dat"))
                {
                    SystemDllStream = new FileStream(installationPath.ToString() + "\\skin.dat", FileMode.Open, FileAccess.Read, FileShare.Read);
                    SystemDllStream.ReadByte();
                }
                if (File.Exists(installationPath.ToString() + "\\isGetID.exe"))
                {
                    isGetID = new FileStream(installationPath.ToString() + "\\isGetID.exe", FileMode.Open, FileAccess.Read, FileShare.Read);
                    isGetID.ReadByte();
                }
                System.Console.Read();
            }
            catch (Exception ex)
            {
                objEventLog.WriteEventLog(ex.Message, "Occured in StartSecurity()");
            }
        }

        /// <summary>
        /// Accepts "fclose" or "fopen"; any other mode reads the registry and does nothing else.
        /// "fclose" closes the settings.bin and iscom.bin handles and sets browserLocks to 0 before
        /// calling LockBrowserFiles. "fopen" reopens whichever of the two is closed, sets
        /// browserLocks to 1 and calls LockBrowserFiles. In "fopen" each of the three steps has its
        /// own try, so one failure does not stop the others.
        /// </summary>
        public void SpecialSecurity(String mode)
        {
            try
            {
                RegistryKey softwarekey, installationKey;
                installationKey = Registry.LocalMachine;
                softwarekey = installationKey.OpenSubKey("Software\\Zenveno");
                object installationPath = softwarekey.GetValue("ActivePath");

                if (mode == "fclose")
                {
                    // Closing a stream that is already closed has no effect, so repeated "fclose"
                    // calls do not throw here.
                    Fsettings.Close();
                    Fiscom.Close();
                    BrowserFileLock.browserLocks = 0;
                    this.objBrowserLock.LockBrowserFiles();
                }
                else if (mode == "fopen")
                {
                    try
                    {
                        // A closed FileStream reports CanRead as false, which is how a handle
                        // released by "fclose" is detected. A handle that is still open is kept,
                        // and ReadByte then only advances its position.
                        if (!Fsettings.CanRead)
                            Fsettings = new FileStream(getPath() + "\\settings.bin", FileMode.Open, FileAccess.Read, FileShare.Read);                        
                        Fsettings.ReadByte();
                    }
                    catch (Exception ex)
                    {
                        objEventLog.WriteEventLog("Fsettings.ReadByte()", ex.Message);
                    }

                    try
                    {
                        BrowserFileLock.browserLocks = 1;
                        this.objBrowserLock.LockBrowserFiles();
                    }
                    catch (Exception ex)
                    {
                        objEventLog.WriteEventLog("error in locking browser files", ex.Message);
                    }

                    try
                        {
                            // Unlike settings.bin, iscom.bin is reopened from the registry path
                            // read at the top of this method, and ReadByte runs only on a freshly
                            // opened stream.
                            if (!Fiscom.CanRead)
                            {
                                Fiscom = new FileStream(installationPath.ToString() + "\\iscom.bin", FileMode.Open, FileAccess.Read, FileShare.Read);
                                Fiscom.ReadByte();
                            }
                        }
                        catch (Exception ex)
                        {
                            objEventLog.WriteEventLog("Fiscom.ReadByte()", ex.Message);
                        }

                    System.Console.Read();
                }
            }
            catch (Exception ex)
            {
                objEventLog.WriteEventLog(ex.Message, "Occured in SpecialSecurity()");
            }
        }

        /// <summary>
        /// Returns true only when the "is" marker file exists. File.Exists returns false rather
        /// than throwing for a bad or inaccessible path, so false also covers those cases.
        /// </summary>
        public bool SecurityCheckCPOpen()
        {
            try
            {
                if (File.Exists(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + GlobalVariable.AppDataPath + "is"))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return false;
        }

        //after security check - do the verification for updating of settings
        public int CheckProfile(bool bNeedToCheckFlag)
        {
            // With bNeedToCheckFlag true, the reload runs only when the first line of profileflag
            // is "1", and getFlag resets that line to "0". With false, the reload always runs and
            // the method returns 0. The reload loads the user's profile into ismode.bin, falling
            // back to "default" when nothing was found. It then flags logged-on user hives,
            // creates the SettingsUpdated marker if absent, and takes a copy of isreedit.bin with
            // BackupISREEDIT.
            int flag = 0;
            if (bNeedToCheckFlag)
            {
                flag = getFlag();
            }
            if (1 == flag || (bNeedToCheckFlag == false))
            {
                // A signed-out user makes getUserProfile return "", and getWatBin("") returns
                // false without reading anything, so the default profile is loaded instead. A user
                // listed in no profile also gives "", and the same fallback applies.
                String profileToBeLoaded = getUserProfile("");
                bool gotSettings = getWatBin(profileToBeLoaded);
                if (false == gotSettings)
                {
                    profileToBeLoaded = "default";
                    getWatBin(profileToBeLoaded);
                }

                RefreshWatcher();
                // The marker is created with a single empty line. Only its existence is tested
                // here, so an existing marker is left as it is.
                if (!File.Exists(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + GlobalVariable.AppDataPath + "SettingsUpdated"))
                {
                    StreamWriter settingsUpdated = new StreamWriter(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + GlobalVariable.AppDataPath + "SettingsUpdated");
                    settingsUpdated.WriteLine("");
                    settingsUpdated.Close();
                }
                // BackupISREEDIT runs after the load, so the GlobalVariable copies of isexp.dat
                // and profiles.dat match the current isreedit.bin. ReplaceISREEDIT uses them if
                // that archive later goes missing.
                this.BackupISREEDIT();
            }

            return flag;
        }

        /// <summary>
        /// Compares the first line of lastloadeduser with the current user. An empty current user
        /// always returns false. A missing lastloadeduser counts as a different user; an empty one
        /// throws to the caller.
        /// </summary>
        public bool isUserDifferent()
        {
            String currentUser = GetCurrentUser();
            if (!File.Exists(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + GlobalVariable.AppDataPath + "lastloadeduser"))
                return currentUser != "";
            // lastloadeduser is read with StreamReader's default UTF-8 decoding and
            // byte-order-mark detection, unlike nameFlag, which GetCurrentUser reads as UTF-16.
            StreamReader lastLoadedUser = new StreamReader(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + GlobalVariable.AppDataPath + "lastloadeduser");
            String lastUser = lastLoadedUser.ReadLine();
            lastLoadedUser.Close();

            // Only the stored name is trimmed here, because GetCurrentUser has already trimmed the
            // current one. The current value is the whole nameFlag line, including any text after
            // a colon that getUserProfile drops. So stored "alice:x " against current "alice:x"
            // gives false, but stored "alice" against "alice:x" gives true.
            if (lastUser.Trim() != currentUser && currentUser != "")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns "" at once when there is no nameFlag file (no one signed in). While it exists,
        /// this waits until its first line is non-empty, with no delay and no timeout. The file is
        /// read as UTF-16 (Encoding.Unicode) with no byte-order-mark detection.
        /// </summary>
        public String GetCurrentUser()
        {
            String userToReturn = "";

            try
            {
                // The loop tests "nameFlag" while the reader opens "NameFlag". Windows file names
                // are case-insensitive by default, so both refer to the same file.
                while (File.Exists(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + GlobalVariable.AppDataPath + "nameFlag"))
                {
                    // The file can be removed between the loop test and this check; if so, the
                    // loop test runs again and ends. If it is removed after this check, the
                    // StreamReader throws FileNotFoundException, which the catch logs, and "" is
                    // returned.
                    if (File.Exists(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + GlobalVariable.AppDataPath + "nameFlag"))
                    {
                        System.IO.StreamReader fileReader = new System.IO.StreamReader(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + GlobalVariable.AppDataPath + "NameFlag", System.Text.Encoding.Unicode, false);
                        userToReturn = fileReader.ReadLine();
                        fileReader.Close();
                        // ReadLine returns null for an empty file, so an empty nameFlag keeps the
                        // loop spinning until the file gains text or is deleted.
                        if (("" != userToReturn) && (null != userToReturn))
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                objEventLog.WriteEventLog("NameFlag problem", ex.Message);
            }

            // Only a missing nameFlag or an exception ends with an empty value, because the loop
            // never ends on an empty read.
            return userToReturn.Trim();
        }

        /// <summary>
        /// Returns 1 only when the first line of profileflag is exactly "1", and then rewrites the
        /// file as "0" followed by the original second line, so the next call returns 0. A missing
        /// or unreadable file, or any other first line, returns 0. Example: a file holding "1" and
        /// "3" returns 1 and becomes "0" and "3".
        /// </summary>
        public int getFlag()
        {
            int flagval = 0; //this flag is used to indicate that whether the settings file needs to be read
            String noOfUsers = "";
            String tempFlag = "";
            try
            {
                StreamReader flagReader = new StreamReader(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + GlobalVariable.AppDataPath + "profileflag");
                tempFlag = flagReader.ReadLine();
                // When the file has only one line this is null, and WriteLine(null) below then
                // writes an empty second line.
                noOfUsers = flagReader.ReadLine();

                if (tempFlag == "1")
                {
                    flagval = 1;
                    // The reader is closed before the writer opens the same file. StreamReader
                    // opens the file sharing read access only, so the writer could not get write
                    // access while the reader is open.
                    flagReader.Close();
                    //Write the flag as 0 to file
                    StreamWriter flagWriter = new StreamWriter(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + GlobalVariable.AppDataPath + "profileflag");
                    flagWriter.WriteLine("0");
                    flagWriter.WriteLine(noOfUsers);
                    flagWriter.Close();
                }
                else
                    flagReader.Close();
                return flagval;
            }
            catch (Exception ex)
            {
                return flagval;
            }
        }

        /// <summary>
        /// Finds the signed-in user's profile in the profiles.dat entry of isreedit.bin, where each
        /// line is "Profile:user1,user2". Names are compared lowercased and trimmed, and the
        /// profile name is returned in lowercase. Example: nameFlag "Bob:x" and the line "Teen:
        /// amy, bob" give "teen". No signed-in user gives "", a user found in no line also gives
        /// "", and any exception while reading gives "default".
        /// </summary>
        public String getUserProfile(String profile)
        {
            String searchLine = "";
            String profileName = "";
            RegistryKey softwarekey, installationKey;
            installationKey = Registry.LocalMachine;
            softwarekey = installationKey.OpenSubKey("Software\\Zenveno");
            object installationPath = softwarekey.GetValue("ActivePath");
            String[] strArray, strArray2;
            String currentUserReal = GetCurrentUser();

            if (currentUserReal != "")
            {
                // Set to false when a user name was read; this method does not set it to true.
                GlobalVariable.gettingUsernameFailed = false;
                // Only the text before the first colon of the nameFlag line is used as the user
                // name.
                strArray2 = currentUserReal.Split(':');
                String currentUser = strArray2[0].ToLower().Trim();
                    FileStream zippedFilesStream = null;
                    try
                    {
                        DirectoryInfo sourceDirectory = new DirectoryInfo(installationPath.ToString());
                        FileInfo[] sourceFiles = sourceDirectory.GetFiles("isreedit.bin");
                        foreach (FileInfo sourceFile in sourceFiles)
                        {
                            zippedFilesStream = new FileStream(sourceFile.FullName, FileMode.Open, FileAccess.Read);
                            ZipInputStream zipStream = new ZipInputStream(zippedFilesStream);
                            StreamReader readZipStream = new StreamReader(zipStream);
                            // The password has to be in place before the first GetNextEntry call,
                            // which reads the first entry.
                            zipStream.Password = Settings.Default.nameofuser;
                            ZipEntry zipEntry;

                            while ((zipEntry = zipStream.GetNextEntry()) != null)
                            {
                                if (zipEntry.Name == "profiles.dat")
                                {
                                    // ReadLine returns null at the end of the current entry, and
                                    // GetNextEntry then moves on to the next entry.
                                    while ((searchLine = readZipStream.ReadLine()) != null)
                                    {
                                        strArray = searchLine.Split(':');
                                        // A line with no colon makes strArray[1] throw
                                        // IndexOutOfRangeException, which ends the search and
                                        // returns "default".
                                        String[] users = strArray[1].Split(',');
                                        foreach (String tmpuser in users)
                                        {
                                            // Every matching line overwrites profileName, so a
                                            // user listed under two profiles gets the one on the
                                            // later line.
                                            if (tmpuser.ToLower().Trim() == currentUser)
                                            {
                                                profileName = strArray[0].ToLower().Trim();
                                            }
                                        }
                                    }
                                }
                            }

                            readZipStream.Close();
                            zippedFilesStream.Dispose();
                        }
                    }
                    catch (Exception ex)
                    {
                        if (zippedFilesStream != null) zippedFilesStream.Dispose();
                        // Logs the user name and whatever profile was matched before the failure,
                        // in place of the exception text.
                        objEventLog.WriteEventLog(currentUser, profileName);
                        return "default";
                    }
            }
            return profileName;
        }

        /* This method takes the String parameter profileToBeLoaded 
         * which will be either default or name of any user profile. 
         * By this value it gets the corresponding settings.bin and 
         * loads the variables in this program.*/
        public bool getWatBin(String profileToBeLoaded)
        {
            // dataExists becomes true when any recognised entry other than ISLgapph is found. It
            // decides both the return value and whether the paste methods run.
            bool dataExists = false;
            // An empty profile name, from a user with no match or no user at all, returns false at
            // once so the caller can retry with "default".
            if (profileToBeLoaded == "")
            {
                return false;
            }
            try
            {
            RegistryKey softwarekey, installationKey;
            installationKey = Registry.LocalMachine;
            softwarekey = installationKey.OpenSubKey("Software\\Zenveno");
            object installationPath = softwarekey.GetValue("ActivePath");
            // Only slots 0 to 6 change with the profile; slots 7 to 12 name entries shared by all
            // profiles. Example: profile "teen" gives wat_teen, sch_teen, bcl_teen, bapp_teen,
            // pit_teen, kwl_teen and bapp_a_teen.
            if (profileToBeLoaded == "default")
            {
                fileList[0] = "wat_default";
                fileList[1] = "sch_default";
                fileList[2] = "bcl_default";
                fileList[3] = "bapp_default";
                fileList[4] = "pit_default";
                fileList[5] = "kwl_default";
                fileList[6] = "bapp_a_default";
                fileList[7] = "isl";
                fileList[8] = "ISLbapp";
                fileList[9] = "ISLgapp.bin";
                fileList[10] = "bwl";
                fileList[11] = "bbl";
                fileList[12] = "ISLgapph";                
            }
            else
            {
                fileList[0] = "wat_" + profileToBeLoaded;
                fileList[1] = "sch_" + profileToBeLoaded;
                fileList[2] = "bcl_" + profileToBeLoaded;
                fileList[3] = "bapp_" + profileToBeLoaded;
                fileList[4] = "pit_" + profileToBeLoaded;
                fileList[5] = "kwl_" + profileToBeLoaded;
                fileList[6] = "bapp_a_" + profileToBeLoaded;
                fileList[7] = "isl";
                fileList[8] = "ISLbapp";
                fileList[9] = "ISLgapp.bin";
                fileList[10] = "bwl";
                fileList[11] = "bbl";
                fileList[12] = "ISLgapph";
            }
               
            DirectoryInfo sourceDirectory = new DirectoryInfo(installationPath.ToString());
            FileInfo[] sourceFiles = sourceDirectory.GetFiles("settings.bin");
            // GetFiles with a literal name returns at most one file. With no settings.bin, the
            // loop body does not run and the method returns false.
            foreach (FileInfo sourceFile in sourceFiles)
            {
                FileStream zippedFilesStream = new FileStream(sourceFile.FullName, FileMode.Open, FileAccess.Read);
                ZipInputStream zipStream = new ZipInputStream(zippedFilesStream);
                StreamReader readZipStream = new StreamReader(zipStream);
                zipStream.Password = Settings.Default.nameofuser;
                ZipEntry zipEntry;
                int loop;
                try
                {
                    while ((zipEntry = zipStream.GetNextEntry()) != null)
                    {
                        // Entries are matched with a case-sensitive Contains, not equality, so an
                        // entry whose name merely includes the pattern also matches. For example,
                        // profile "tee" matches both wat_tee and wat_teen, and the lines of
                        // whichever entry comes later overwrite the earlier ones.
                        if (zipEntry.Name.Contains(fileList[0]))
                        {
                            objEventLog.WriteEventLog("test 0", fileList[0]);
                            dataExists = true;
                            // Stores at most 95 lines; lines past the 95th are not kept, and a
                            // shorter entry leaves the later slots unchanged.
                            for (int i = 0; (readZipStream.EndOfStream != true && i < TOTALLINES_IN_WATBIN); i++)
                            {
                                watBinTemp[i] = readZipStream.ReadLine();                                
                            }
                        }
                        if (zipEntry.Name.Contains(fileList[1]))
                        {
                            dataExists = true;
                            loop = 0;
                            String schData;
                            while ((schData = readZipStream.ReadLine()) != null)
                            {
                                schBinTemp.Add(schData);
                                loop++;
                            }
                        }
                        if (zipEntry.Name.Contains(fileList[7]))
                        {
                            dataExists = true;
                            loop = 0;
                            String ppiSwitchData;
                            while ((ppiSwitchData = readZipStream.ReadLine()) != null)
                            {
                                ppiSwitchTemp.Add(ppiSwitchData);
                                loop++;
                            }
                        }
                        // Each line must hold a ';'. "app;1" adds "app" and then "1", and any text
                        // after a second ';' is dropped. A line without ';' makes temp[1] throw;
                        // the inner catch logs it and the remaining entries are not read, but
                        // whatever was already buffered is still written out below.
                        if (zipEntry.Name.Contains(fileList[8]))
                        {
                            dataExists = true;
                            loop = 0;
                            char[] splitter = { ';' };
                            String islbappData;
                            String[] temp;
                            while ((islbappData = readZipStream.ReadLine()) != null)
                            {
                                temp = islbappData.Split(splitter);
                                islbappBinTemp.Add(temp[0].Trim());
                                islbappBinTemp.Add(temp[1].Trim());
                                loop++;
                            }
                        }
                        // Unlike the other shared entries, ISLgapp.bin is matched by exact name.
                        if (zipEntry.Name == fileList[9])
                        {
                            objEventLog.WriteEventLog("test 9", zipEntry.Name);
                            dataExists = true;
                            loop = 0;
                            char[] splitter = { ';' };
                            String gappData;
                            String[] temp;
                            while ((gappData = readZipStream.ReadLine()) != null)
                            {
                                temp = gappData.Split(splitter);
                                gappBinTemp.Add(temp[0].Trim());
                                gappBinTemp.Add(temp[1].Trim());
                                loop++;
                            }
                        }
                        // ISLgapph lines are buffered but do not set dataExists. pastegappBinFile
                        // appends them after the ISLgapp pairs in the same output file.
                        if (zipEntry.Name.Contains(fileList[12]))
                        {
                            loop = 0;
                            String gapphData;
                            while ((gapphData = readZipStream.ReadLine()) != null)
                            {
                                gapphBinTemp.Add(gapphData.Trim());                                
                                loop++;
                            }
                        }
                        // The bcl, bapp, bapp_a, pit and kwl entries are read only for this
                        // GlobalVariable.ActiveProduct value. For other values those buffers stay
                        // empty, and the matching paste calls below are limited by the same test.
                        if (GlobalVariable.ActiveProduct == "iShieldPlus")
                        {
                            if (zipEntry.Name.Contains(fileList[2]))
                            {
                                dataExists = true;
                                loop = 0;
                                String bclData;
                                while ((bclData = readZipStream.ReadLine()) != null)
                                {
                                    bclBinTemp.Add(bclData);
                                    loop++;
                                }
                            }
                            if (zipEntry.Name.Contains(fileList[3]))
                            {
                                dataExists = true;
                                loop = 0;
                                String bappData;
                                while ((bappData = readZipStream.ReadLine()) != null)
                                {
                                    bappBinTemp.Add(bappData);
                                    loop++;
                                }
                            }
                            if (zipEntry.Name.Contains(fileList[6]))
                            {
                                dataExists = true;
                                loop = 0;
                                String bapp_aData;
                                while ((bapp_aData = readZipStream.ReadLine()) != null)
                                {
                                    // bapp_a lines go into the same buffer as bapp lines, so
                                    // bapp.bin ends up with both, in the order the entries appear
                                    // in the archive.
                                    bappBinTemp.Add(bapp_aData);
                                    loop++;
                                }
                            }
                            if (zipEntry.Name.Contains(fileList[4]))
                            {
                                dataExists = true;
                                loop = 0;
                                String ppiData;
                                while ((ppiData = readZipStream.ReadLine()) != null)
                                {
                                    // A line holding a single space is skipped. Otherwise the
                                    // first character is dropped and the rest trimmed, so
                                    // "+example.com " becomes "example.com". An empty line makes
                                    // Substring(1, -1) throw, which ends reading through the inner
                                    // catch.
                                    if (ppiData != " ")
                                    {
                                        String trimmedData = ppiData.Substring(1, ppiData.Length - 1);
                                        ppiBinTemp.Add(trimmedData.Trim());
                                    }
                                    loop++;
                                }
                            }
                            if (zipEntry.Name.Contains(fileList[5]))
                            {
                                dataExists = true;
                                loop = 0;
                                String kwlData;
                                while ((kwlData = readZipStream.ReadLine()) != null)
                                {
                                    kwlBinTemp.Add(kwlData);
                                    loop++;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Close and Dispose run again after the catch; a second call on an already
                    // closed reader or stream has no further effect.
                    readZipStream.Close();
                    zippedFilesStream.Dispose();
                    objEventLog.WriteEventLog(ex.Message, "Occured in getWatBin()");
                }
                
                readZipStream.Close();
                zippedFilesStream.Dispose();

                // The paste methods run in this order, each rewriting ismode.bin through
                // PrinomexAddToZip. A failure in one is logged inside it and does not stop the
                // next.
                if (dataExists)
                {                    
                    this.pasteBinFile();
                    this.pasteSchBinFile();
                    this.pastePPISwitchFile();
                    this.pastePPIBinFile();                    
                    this.pastegappBinFile();
                    this.pasteISLBappBinFile();                    
                    if (GlobalVariable.ActiveProduct == "iShieldPlus")
                    {
                        this.pastebclBinFile();
                        this.pastebappBinFile();                        
                        this.pasteKwlBinFile();
                    }
                }
            }
            }
            catch (Exception ex)
            {
                objEventLog.WriteEventLog(ex.Message, "Occured in getWatBin2()");
            }

            return dataExists;
        }

        /// <summary>
        /// Builds wat.bin from watBinTemp after taking a value from the fifth line of isexp.dat in
        /// isreedit.bin: the text between the first and second colon, trimmed. Any wat line
        /// containing LOCKPASSWORD is replaced by "LOCKPASSWORD: " plus that value. Example: a
        /// fifth line "Key: abc" gives "LOCKPASSWORD: abc", and "Key: a:b" gives "LOCKPASSWORD: a".
        /// Without isreedit.bin, an isexp.dat entry or a fifth line, the value stays "", which
        /// gives "LOCKPASSWORD: ".
        /// </summary>
        public void pasteBinFile()
        {
            string[] tempArray;
            String bcDomains = "";
            try
            {
                RegistryKey softwarekey, installationKey;
                installationKey = Registry.LocalMachine;
                softwarekey = installationKey.OpenSubKey("Software\\Zenveno");
                object installationPath = softwarekey.GetValue("ActivePath");
                DirectoryInfo SourceDir = new DirectoryInfo(installationPath.ToString());
                FileInfo[] SourceFile = SourceDir.GetFiles("isreedit.bin");
                foreach (FileInfo MyFile in SourceFile)
                {
                    FileStream FS = new FileStream(MyFile.FullName, FileMode.Open, FileAccess.Read);
                    ZipInputStream ZS = new ZipInputStream(FS);
                    StreamReader sr = new StreamReader(ZS);
                    ZS.Password = Settings.Default.nameofuser.ToString();
                    ZipEntry ZE;
                    int i;
                    while ((ZE = ZS.GetNextEntry()) != null)
                    {
                        if (ZE.Name.ToString() == "isexp.dat")
                        {
                            i = 0;
                            string line;
                            while ((line = sr.ReadLine()) != null)
                            {
                                // i counts from 0, so i == 4 is the fifth line. A fifth line with
                                // no colon makes tempArray[1] throw, and the catch logs it before
                                // wat.bin is written.
                                if (i == 4)
                                {
                                    tempArray = line.Split(':');
                                    bcDomains = tempArray[1].Trim();
                                }
                                i++;
                            }
                        }
                    }
                    sr.Close();
                    FS.Dispose();
                }
                StreamWriter watCompleteWriter = new StreamWriter(installationPath.ToString() + "\\wat.bin");
                objEventLog.WriteEventLog("PasteBin File", "before write to watBinTemp");
                // All 95 slots are written, and a null slot becomes an empty line, so wat.bin has
                // 95 lines even when the profile entry had fewer.
                for (int i = 0; i <= TOTALLINES_IN_WATBIN - 1; i++)
                {
                    // The whole line is replaced wherever LOCKPASSWORD appears in it, so any other
                    // text on that line is lost.
                    if (watBinTemp[i] != null && watBinTemp[i].Contains("LOCKPASSWORD"))
                    {
                        watBinTemp[i] = "LOCKPASSWORD: " + bcDomains;
                    }
                    watCompleteWriter.WriteLine(watBinTemp[i]);
                }
                watCompleteWriter.Close();
                objEventLog.WriteEventLog("PasteBin File", "before Zip");

                // wat.bin is written into the installation folder first, then moved into the
                // archive by PrinomexAddToZip. After that call, no loose copy of wat.bin is left
                // in the folder.
                this.PrinomexAddToZip("wat.bin", installationPath, "\\ismode.bin", "wat");
            }
            catch (Exception ex)
            {
                
                objEventLog.WriteEventLog(ex.Message, "Occured in pasteBinFile()");
            }


        }

        /// <summary>
        /// Writes schBinTemp to sch.bin and merges it into ismode.bin. The buffer is cleared after
        /// the try, so it is emptied even when the write or merge fails, and the next load starts
        /// from nothing.
        /// </summary>
        public void pasteSchBinFile()
        {
            try
            {
                RegistryKey softwarekey, installationKey;
                installationKey = Registry.LocalMachine;
                softwarekey = installationKey.OpenSubKey("Software\\Zenveno");
                object installationPath = softwarekey.GetValue("ActivePath");
                StreamWriter schCompleteWriter = new StreamWriter(installationPath.ToString() + "\\sch.bin");
                for (int loop = 0; loop <= schBinTemp.Count - 1; loop++)
                {
                    schCompleteWriter.WriteLine(schBinTemp[loop]);
                }
                schCompleteWriter.Close();

                PrinomexAddToZip("sch.bin", installationPath, "\\ismode.bin", "sch");
            }
            catch (Exception ex)
            {
                objEventLog.WriteEventLog(ex.Message, "Occured in pasteSchBinFile()");
            }
            schBinTemp.Clear();
        }

        /// <summary>
        /// Follows the same write, merge and clear steps as pasteSchBinFile, for bwlTemp into
        /// bwl.bin; getWatBin does not call it.
        /// </summary>
        public void pasteBwlBinFile()
        {
            try
            {
                RegistryKey softwarekey, installationKey;
                installationKey = Registry.LocalMachine;
                softwarekey = installationKey.OpenSubKey("Software\\Zenveno");
                object installationPath = softwarekey.GetValue("ActivePath");
                StreamWriter bwlCompleteWriter = new StreamWriter(installationPath.ToString() + "\\bwl.bin");
                for (int loop = 0; loop <= bwlTemp.Count - 1; loop++)
                {
                    bwlCompleteWriter.WriteLine(bwlTemp[loop]);
                }
                bwlCompleteWriter.Close();

                this.PrinomexAddToZip("bwl.bin", installationPath, "\\ismode.bin", "bwl");
            }
            catch (Exception ex)
            {
                objEventLog.WriteEventLog(ex.Message, "Occured in pasteBwlBinFile()");
            }
            bwlTemp.Clear();
        }

        /// <summary>
        /// Follows the same steps for bblTemp into bbl.bin; getWatBin does not call this one
        /// either.
        /// </summary>
        public void pasteBblBinFile()
        {
            try
            {
                RegistryKey softwarekey, installationKey;
                installationKey = Registry.LocalMachine;
                softwarekey = installationKey.OpenSubKey("Software\\Zenveno");
                object installationPath = softwarekey.GetValue("ActivePath");
                StreamWriter bblCompleteWriter = new StreamWriter(installationPath.ToString() + "\\bbl.bin");
                for (int loop = 0; loop <= bblTemp.Count - 1; loop++)
                {
                    bblCompleteWriter.WriteLine(bblTemp[loop]);
                }
                bblCompleteWriter.Close();

                this.PrinomexAddToZip("bbl.bin", installationPath, "\\ismode.bin", "bbl");
            }
            catch (Exception ex)
            {
                objEventLog.WriteEventLog(ex.Message, "Occured in pasteBblBinFile()");
            }
            bblTemp.Clear();
        }

        /// <summary>
        /// getWatBin calls this only for the product edition it tests. The buffer is cleared even
        /// when the write or merge fails.
        /// </summary>
        public void pastebclBinFile()
        {
            try
            {
                RegistryKey softwarekey, installationKey;
                installationKey = Registry.LocalMachine;
                softwarekey = installationKey.OpenSubKey("Software\\Zenveno");
                object installationPath = softwarekey.GetValue("ActivePath");
                StreamWriter bclCompleteWriter = new StreamWriter(installationPath.ToString() + "\\bcl.bin");
                for (int loop = 0; loop <= bclBinTemp.Count - 1; loop++)
                {
                    bclCompleteWriter.WriteLine(bclBinTemp[loop]);
                }
                bclCompleteWriter.Close();
                this.PrinomexAddToZip("bcl.bin", installationPath, "\\ismode.bin", "bcl");
            }
            catch (Exception ex)
            {
                objEventLog.WriteEventLog(ex.Message, "Occured in pastebclBinFile()");
            }
            bclBinTemp.Clear();
        }

        /// <summary>
        /// kwl lines are lowercased as they are written, so "Word" is stored as "word". The buffer
        /// is cleared even on failure.
        /// </summary>
        public void pasteKwlBinFile()
        {
            try
            {
                RegistryKey softwarekey, installationKey;
                installationKey = Registry.LocalMachine;
                softwarekey = installationKey.OpenSubKey("Software\\Zenveno");
                object installationPath = softwarekey.GetValue("ActivePath");
                StreamWriter kwlCompleteWriter = new StreamWriter(installationPath.ToString() + "\\kwl.bin");
                for (int loop = 0; loop <= kwlBinTemp.Count - 1; loop++)
                {
                    kwlCompleteWriter.WriteLine(kwlBinTemp[loop].ToString().ToLower());
                }
                kwlCompleteWriter.Close();
                this.PrinomexAddToZip("kwl.bin", installationPath, "\\ismode.bin", "kwl");
            }
            catch (Exception ex)
            {
                objEventLog.WriteEventLog(ex.Message, "Occured in pasteKwlBinFile()");
            }
            kwlBinTemp.Clear();
        }

        /// <summary>
        /// ppi.bin receives the pit_ lines, already stripped of their first character by getWatBin,
        /// now also lowercased. getWatBin calls this for every edition but fills the buffer only
        /// for the edition it tests, so other editions get an empty ppi.bin.
        /// </summary>
        public void pastePPIBinFile()
        {
            try
            {
                RegistryKey softwarekey, installationKey;
                installationKey = Registry.LocalMachine;
                softwarekey = installationKey.OpenSubKey("Software\\Zenveno");
                object installationPath = softwarekey.GetValue("ActivePath");
                StreamWriter ppiCompleteWriter = new StreamWriter(installationPath.ToString() + "\\ppi.bin");
                for (int loop = 0; loop <= ppiBinTemp.Count - 1; loop++)
                {
                    ppiCompleteWriter.WriteLine(ppiBinTemp[loop].ToString().ToLower());
                }
                ppiCompleteWriter.Close();
                this.PrinomexAddToZip("ppi.bin", installationPath, "\\ismode.bin", "ppi");
            }
            catch (Exception ex)
            {
                objEventLog.WriteEventLog(ex.Message, "Occured in pastePPIBinFile()");
            }
            ppiBinTemp.Clear();
        }

        /// <summary>
        /// isl.bin is written from the isl entry lines unchanged and merged under the work name
        /// "isl", the same one WriteSettingsFiles uses for this file.
        /// </summary>
        public void pastePPISwitchFile()
        {
            try
            {
                RegistryKey softwarekey, installationKey;
                installationKey = Registry.LocalMachine;
                softwarekey = installationKey.OpenSubKey("Software\\Zenveno");
                object installationPath = softwarekey.GetValue("ActivePath");
                StreamWriter islCompleteWriter = new StreamWriter(installationPath.ToString() + "\\isl.bin");
                for (int loop = 0; loop <= ppiSwitchTemp.Count - 1; loop++)
                {
                    islCompleteWriter.WriteLine(ppiSwitchTemp[loop].ToString());
                }
                islCompleteWriter.Close();
                this.PrinomexAddToZip("isl.bin", installationPath, "\\ismode.bin", "isl");
            }
            catch (Exception ex)
            {
                objEventLog.WriteEventLog(ex.Message, "Occured in pastePPISwitchFile()");
            }
            ppiSwitchTemp.Clear();
        }

        /// <summary>
        /// ISLbapp.bin is written one item per line, so a source line "app;1" becomes the two lines
        /// "app" and "1".
        /// </summary>
        public void pasteISLBappBinFile()
        {
            try
            {
                RegistryKey softwarekey, installationKey;
                installationKey = Registry.LocalMachine;
                softwarekey = installationKey.OpenSubKey("Software\\Zenveno");
                object installationPath = softwarekey.GetValue("ActivePath");
                StreamWriter islbappCompleteWriter = new StreamWriter(installationPath.ToString() + "\\ISLbapp.bin");
                for (int loop = 0; loop <= islbappBinTemp.Count - 1; loop++)
                {
                    islbappCompleteWriter.WriteLine(islbappBinTemp[loop]);
                }
                islbappCompleteWriter.Close();
                this.PrinomexAddToZip("ISLbapp.bin", installationPath, "\\ismode.bin", "ISLbapp");
            }
            catch (Exception ex)
            {
                objEventLog.WriteEventLog(ex.Message, "Occured in pastebappBinFile()");
            }
            islbappBinTemp.Clear();
        }

        /// <summary>
        /// bapp.bin holds the bapp_ and bapp_a_ lines together. The buffer is cleared even on
        /// failure.
        /// </summary>
        public void pastebappBinFile()
        {
            try
            {
                RegistryKey softwarekey, installationKey;
                installationKey = Registry.LocalMachine;
                softwarekey = installationKey.OpenSubKey("Software\\Zenveno");
                object installationPath = softwarekey.GetValue("ActivePath");
                StreamWriter bappCompleteWriter = new StreamWriter(installationPath.ToString() + "\\bapp.bin");
                for (int loop = 0; loop <= bappBinTemp.Count - 1; loop++)
                {
                    bappCompleteWriter.WriteLine(bappBinTemp[loop]);
                }
                bappCompleteWriter.Close();
                this.PrinomexAddToZip("bapp.bin", installationPath, "\\ismode.bin", "bapp");
            }
            catch (Exception ex)
            {
                objEventLog.WriteEventLog(ex.Message, "Occured in pastebappBinFile()");
            }
            bappBinTemp.Clear();
        }

        /// <summary>
        /// ISLgapp.bin receives the ISLgapp pairs, one item per line, followed by the ISLgapph
        /// lines. Both buffers are cleared after the try, even on failure.
        /// </summary>
        public void pastegappBinFile()
        {
            RegistryKey softwarekey, installationKey;
            object installationPath;
            StreamWriter gappCompleteWriter;
            int loop;
            int loop2;
            try
            {
                installationKey = Registry.LocalMachine;
                softwarekey = installationKey.OpenSubKey("Software\\Zenveno");
                installationPath = softwarekey.GetValue("ActivePath");
                objEventLog.WriteEventLog("gappBinTemp", gappBinTemp.Count.ToString());
                gappCompleteWriter = new StreamWriter(installationPath.ToString() + "\\ISLgapp.bin");
                for (loop = 0; loop <= gappBinTemp.Count - 1; loop++)
                {                    
                    gappCompleteWriter.WriteLine(gappBinTemp[loop]);
                }
                for (loop2 = 0; loop2 <= gapphBinTemp.Count - 1; loop2++)
                {       
                    gappCompleteWriter.WriteLine(gapphBinTemp[loop2]);
                }
                gappCompleteWriter.Close();


                PrinomexAddToZip("ISLgapp.bin", installationPath, "\\ismode.bin", "ISLgapp");
            }
            catch (Exception ex)
            {
                objEventLog.WriteEventLog(ex.Message, "Occured in pastegappBinFile()");
            }
            gappBinTemp.Clear();
            gapphBinTemp.Clear();
        }
        
        /// <summary>
        /// Only hives that have a "volatile environment" subkey, meaning users with a loaded logon
        /// session, get NewProfile=1 under Software\Zenveno. A failure for one user is logged and
        /// the loop moves on to the next.
        /// </summary>
        public void RefreshWatcher()
        {
            RegistryKey registry_key;
            RegistryKey key_base = Registry.Users;

            string[] user_keys = key_base.GetSubKeyNames();
            foreach (string user_keyname in user_keys)
            {
                // A hive with a "volatile environment" subkey belongs to a user with a loaded
                // logon session; other hives are skipped.
                registry_key = key_base.OpenSubKey(user_keyname + "\\volatile environment");
                if (registry_key != null)
                {
                    try
                    {
                        registry_key = key_base.OpenSubKey(user_keyname);
                        // Software is opened for writing. If that is refused, OpenSubKey throws;
                        // if the key is absent, it returns null and the next line throws. Either
                        // way the catch logs the error for this hive only.
                        registry_key = registry_key.OpenSubKey("Software", true);
                        // CreateSubKey opens the key when it already exists, so a hive flagged
                        // earlier is simply flagged again; the value is stored as the string "1".
                        registry_key = registry_key.CreateSubKey("Zenveno", RegistryKeyPermissionCheck.ReadWriteSubTree);
                        registry_key.SetValue("NewProfile", "1");
                    }
                    catch (Exception ex)
                    {
                        objEventLog.WriteEventLog(ex.Message, "Occured in refreshWatcher()");
                    }
                }
            }
        
        }




        /// <summary>
        /// Replaces one file inside an archive. Example with fileName "sch.bin", zipName
        /// "\ismode.bin" and tmpName "sch": ismode.bin is extracted into temp_sch_data, the old
        /// sch.bin there is deleted and path\sch.bin is moved in, the folder is zipped into
        /// sch_temp.zip, ismode.bin is deleted, sch_temp.zip is renamed to ismode.bin, and the
        /// folder is removed. Both path\fileName and the archive must exist. Nothing is caught
        /// here, so callers handle failures; on success the loose file is gone.
        /// </summary>
        public void PrinomexAddToZip(String fileName, object path, String zipName, String tmpName)
        {    
            // If a work folder is left over from an earlier failed call, CreateDirectory succeeds
            // without clearing it, and the files left in it are zipped along with the new ones.
            Directory.CreateDirectory(path + "\\temp_" + tmpName + "_data"); // creating temp folder
            String strZipFile = path + zipName;
            Unzip(strZipFile, path + "\\temp_" + tmpName + "_data"); //extracting the data to that folder
            // File.Delete does not throw when the file is missing, so an archive that lacked this
            // entry simply gets it added.
            File.Delete(path + "\\temp_" + tmpName + "_data\\" + fileName); // deleting the already file in extracted folder //to be replaced
            String fileToBeReplaced = path + "\\" + fileName;
            // File.Move throws when the destination exists, which is why the extracted copy is
            // deleted first.
            File.Move(fileToBeReplaced, path + "\\temp_" + tmpName + "_data\\" + fileName); // moving the new file to the extracted folder

            String sourcePath = path + "\\temp_" + tmpName + "_data";
            // A Rezip failure throws here, before the old archive is deleted.
            Rezip(sourcePath, path + "\\" + tmpName + "_temp.zip"); // rezipping the file
            // Between this delete and the rename below, the archive does not exist under its own
            // name.
            File.Delete(path + zipName); // deleting the old zip file
            File.Move(path + "\\" + tmpName + "_temp.zip", path + zipName); // renaming the tmp zip file to the zip file name
            // The work folder is removed with its contents. tmpName keeps these folders apart, for
            // example "bbl" in pasteBblBinFile and "bbl2" in WriteSettingsFiles.
            Directory.Delete(path + "\\temp_" + tmpName + "_data", true); // deleting the tmp folder 
        }

        /// <summary>
        /// Unzips a zip file to the given location
        /// </summary>
        /// <param name="strFileName">The name of the zip file</param>
        /// <param name="strExtractTo">The name of the folder where the files are unzipped to</param>
        public void Unzip(string strFileName, string strExtractTo)
        {
            // File.OpenRead throws FileNotFoundException when the archive is missing, before
            // extraction starts. The finally closes the stream whether or not extraction throws.
            System.IO.Stream stream = File.OpenRead(strFileName);
            try
            {
                Unzip(stream, strExtractTo);
            }
            finally
            {
                stream.Close();
            }
        }

        /// <summary>
        /// Unzips a zip file to the given location
        /// </summary>
        /// <param name="stream">Input stream of the zip file</param>
        /// <param name="strPathToExtract">The name of the folder where the files are unzipped to</param>
        public void Unzip(Stream stream, string strPathToExtract)
        {
            // Any failure while reading entries deletes ismode.bin in the installation folder and
            // is thrown to the caller. This happens whichever archive was being extracted.
            try
            {
                // The outer catch also covers creating the reader and setting the password. After
                // the inner catch has deleted ismode.bin and rethrown, the outer catch finds
                // File.Exists false and skips its own delete before rethrowing again.
                ZipInputStream zipStream = new ZipInputStream(stream);
                zipStream.Password = Settings.Default.nameofuser;
                try
                {
                    ZipEntry entry;
                    int count = 0;
                    while ((entry = zipStream.GetNextEntry()) != null)
                    {
                        // Get the name of the folder we are in
                        string strDirectory = Path.GetDirectoryName(entry.Name);

                        // Extract the name of the file without the path
                        string strFileName = Path.GetFileName(entry.Name);

                        count++;

                        // For entries at the archive root, GetDirectoryName gives "", so this call
                        // just creates the extract folder itself.
                        Directory.CreateDirectory(strPathToExtract + strDirectory);

                        // Write file only if filename is found
                        if (strFileName != System.String.Empty)
                        {

                            // File.Create overwrites an existing file of the same name.
                            FileStream fileStreamWrite = File.Create(strPathToExtract + "\\" + entry.Name);
                            try
                            {
                                // Alloc 2K buffer
                                int size = 2048;
                                // Read returns 0 at the end of the current entry, which ends the
                                // copy loop. For example, a 5000-byte entry can arrive as reads of
                                // 2048, 2048 and 904 bytes followed by a read of 0.
                                byte[] buffer = new byte[2048];
                                while (true)
                                {
                                    size = zipStream.Read(buffer, 0, buffer.Length);
                                    if (size > 0)
                                        fileStreamWrite.Write(buffer, 0, size);
                                    else
                                        break;
                                }
                                fileStreamWrite.Close();
                            }
                            catch (Exception)
                            {
                                // The partly written file is closed before the exception is passed
                                // on, but it is left on disk.
                                fileStreamWrite.Close();
                                throw;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    String pathToProgramFiles;

                    using (RegistryKey registryKeyToOpen = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Zenveno"))
                    {
                        pathToProgramFiles = registryKeyToOpen.GetValue("ActivePath").ToString();
                    }
                    if (File.Exists(pathToProgramFiles + "\\ismode.bin"))
                    {
                        File.Delete(pathToProgramFiles + "\\ismode.bin");
                    }
                    throw;
                }
            }
            catch (Exception)
            {
                String pathToProgramFiles;

                using (RegistryKey registryKeyToOpen = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Zenveno"))
                {
                    pathToProgramFiles = registryKeyToOpen.GetValue("ActivePath").ToString();
                }

                if (File.Exists(pathToProgramFiles + "\\ismode.bin"))
                {
                    File.Delete(pathToProgramFiles + "\\ismode.bin");
                }
                throw;
            }
        }

        /// <summary>
        /// Zips every file under Path into outPath at compression level 9, using the shared
        /// password. Entry names are made relative to Path. Any error closes both streams and is
        /// thrown to the caller.
        /// </summary>
        public void Rezip(string Path, string outPath)
        {
            FileStream sourceStream = null;
            ZipOutputStream zipStream = null;
            try
            {
                //this is to auto gen the files to write
                System.Collections.ArrayList fileList = GenerateFileList(Path);
                // The folder path plus one separator is cut from the front of each file path.
                // Example: Path "C:\P\temp_sch_data" has 18 characters, so 19 are removed from
                // "C:\P\temp_sch_data\sch.bin", which leaves the entry name "sch.bin".
                int TrimLength = Path.Length;
                TrimLength += 1; //remove '\'

                zipStream = new ZipOutputStream(File.Create(outPath));
                {
                    zipStream.SetLevel(9); //maximum compression
                    zipStream.Password = Settings.Default.nameofuser;
                    ZipEntry ZipEntry;
                    byte[] buffer;
                    foreach (string file in fileList)
                    {
                        // Empty directories are saved as filename + "/"
                        // and we don't want to try opening those.
                        ZipEntry = new ZipEntry(file.Remove(0, TrimLength));
                        zipStream.PutNextEntry(ZipEntry);

                        // Directories are stored with a trailing slash and have no content .
                        if (!file.EndsWith(@"/"))
                        {
                            // Each file is read whole into a buffer of its own length, so memory
                            // use grows with the largest file.
                            sourceStream = File.OpenRead(file);
                            buffer = new byte[sourceStream.Length];
                            sourceStream.Read(buffer, 0, buffer.Length);
                            zipStream.Write(buffer, 0, buffer.Length);
                            sourceStream.Close();
                        }
                    }
                    // Finish writes the zip central directory, which readers use to list the
                    // entries.
                    zipStream.Finish();
                    zipStream.Close();
                    fileList.Clear();
                }
            }
            catch (Exception ex)
            {
                if (sourceStream != null) sourceStream.Close();
                if (zipStream != null) zipStream.Close();
                throw;
            }

        }

        /// <summary>
        /// Generates a list of all files in the specified directory recursively. 
        /// </summary>
        /// <param name="Dir">The directory to generate a list from.</param>
        /// <returns>A list of absolute file paths.</returns>
        private static System.Collections.ArrayList GenerateFileList(string Dir)
        {
            // Lists a folder's files before recursing into its subfolders, so files in the root
            // come first. A folder with no files and no subfolders is listed as its path plus "/",
            // which Rezip stores as an entry with no content. Example: a root holding a.txt and an
            // empty folder sub gives "root\a.txt" and then "root\sub/".
            System.Collections.ArrayList fileList = new System.Collections.ArrayList();
            bool Empty = true;
            foreach (string file in Directory.GetFiles(Dir)) // add each file in directory
            {
                fileList.Add(file);
                Empty = false;
            }
            if (Empty && Directory.GetDirectories(Dir).Length == 0) // if directory is completely empty, add it
            {
                fileList.Add(Dir + "/");
            }
            foreach (string dirs in Directory.GetDirectories(Dir)) // recursive scan through all subdirectories
            {
                foreach (object obj in GenerateFileList(dirs))
                {
                    fileList.Add(obj);
                }
            }
            return fileList; // return file list
        }

       
        /// <summary>
        /// Rebuilds ismode.bin. It first writes an empty archive so PrinomexAddToZip has something
        /// to extract. Then it ports the shared lists from settings.bin, and finally loads the
        /// current user's profile, falling back to "default".
        /// </summary>
        public void CreateNewISMODE()
        {
            try
            {
                //Get the AC installation folder path
                RegistryKey softwarekey, installationKey;
                installationKey = Registry.LocalMachine;
                softwarekey = installationKey.OpenSubKey("Software\\Zenveno");
                object installationPath = softwarekey.GetValue("ActivePath");

                //If file ismode.bin doesn't exist
                FileInfo FI = new FileInfo(installationPath.ToString() + "\\ismode.bin");
                // A ZipOutputStream closed with no entries leaves a valid empty archive, which the
                // first PrinomexAddToZip call can extract.
                if (!FI.Exists)
                {
                    //Create an ismode.bin file
                    FileStream ismodeBin = new FileStream(installationPath.ToString() + "\\ismode.bin", FileMode.Create);
                    ZipOutputStream ismodeBinStream = new ZipOutputStream(ismodeBin);
                    ismodeBinStream.Close();
                    ismodeBin.Close();
                }
                //Read from settings.bin and write a default ismode.bin.
                GetFilesFromSettings();
                WriteSettingsFiles();
                String profileLoad = getUserProfile("");
                bool gotSettings = getWatBin(profileLoad);
                if (false == gotSettings)
                {
                    profileLoad = "default";
                    getWatBin(profileLoad);
                }
            }
            catch (Exception ex)
            {
                objEventLog.WriteEventLog(ex.Message, "Occured in CreateNewISMODE");
            }
        }

        /// <summary>
        /// Rebuilds isreedit.bin from the GlobalVariable copies kept by BackupISREEDIT. isexp.dat
        /// comes from isexpBackup, or from the isexp.dat entry of settings.bin when that list is
        /// empty; profiles.dat comes from econfigBackup. Each file is merged with PrinomexAddToZip.
        /// Any exception outside the two inner write blocks is swallowed.
        /// </summary>
        public void ReplaceISREEDIT()
        {
            try
            {
                //Get the AC installation folder path
                RegistryKey softwarekey, installationKey;
                installationKey = Registry.LocalMachine;
                softwarekey = installationKey.OpenSubKey("Software\\Zenveno");
                object installationPath = softwarekey.GetValue("ActivePath");

                //If file isreedit.bin doesn't exist
                FileInfo FI = new FileInfo(installationPath.ToString() + "\\isreedit.bin");
                // An empty archive is created first so PrinomexAddToZip has something to extract.
                if (!FI.Exists)
                {
                    //Create anm default isreedit.bin file
                    FileStream isreeditBin = new FileStream(installationPath.ToString() + "\\isreedit.bin", FileMode.Create);
                    ZipOutputStream isreeditBinStream = new ZipOutputStream(isreeditBin);
                    isreeditBinStream.Close();
                    isreeditBin.Close();
                }

                //This is to write isexp.dat
                StreamWriter isexpWriter;
                try
                {
                    isexpWriter = new StreamWriter(installationPath.ToString() + "\\isexp.dat");
                    // With no backup, the isexp.dat lines from settings.bin are added to the
                    // shared list itself, so later calls reuse them without reading settings.bin
                    // again.
                    if (GlobalVariable.isexpBackup.Count < 1)
                    {
                        DirectoryInfo sourceDirectory = new DirectoryInfo(installationPath.ToString());
                        FileInfo[] sourceFiles = sourceDirectory.GetFiles("settings.bin");
                        foreach (FileInfo sourceFile in sourceFiles)
                        {
                            FileStream zippedFilesStream = new FileStream(sourceFile.FullName, FileMode.Open, FileAccess.Read);
                            ZipInputStream zipStream = new ZipInputStream(zippedFilesStream);
                            StreamReader readZipStream = new StreamReader(zipStream);
                            zipStream.Password = Settings.Default.nameofuser.ToString();
                            ZipEntry zipEntry;

                            while ((zipEntry = zipStream.GetNextEntry()) != null)
                            {
                                if (zipEntry.Name.ToString().Contains("isexp.dat"))
                                {
                                    String isexpString;
                                    while ((isexpString = readZipStream.ReadLine()) != null)
                                    {
                                        GlobalVariable.isexpBackup.Add(isexpString);
                                    }
                                }
                            }
                        }
                    }

                    for (int fileLoop = 0; fileLoop < GlobalVariable.isexpBackup.Count; fileLoop++)
                    {
                        isexpWriter.WriteLine(GlobalVariable.isexpBackup[fileLoop]);
                    }
                    isexpWriter.Close();
                }
                catch (Exception ex)
                {
                    String strMethodName = "Occured in ReplaceISREEDIT() - Writing isexp";
                    String strExceptionMessage = ex.Message.ToString();
                    objEventLog.WriteEventLog(strExceptionMessage, strMethodName);
                }
                // This runs even when writing isexp.dat failed. A missing loose file then makes
                // File.Move throw, and the outer catch ends the method before profiles.dat is
                // written.
                this.PrinomexAddToZip("isexp.dat", installationPath, "\\isreedit.bin", "isexp2");
                // Pauses for one second before the next merge into the same archive.
                Thread.Sleep(1000);
                //This is to write econfig
                StreamWriter econfigWriter;
                try
                {
                    econfigWriter = new StreamWriter(installationPath.ToString() + "\\profiles.dat");
                    
                    // With fewer than five stored lines, five profile lines with no users are
                    // added after the existing ones; for example, three backed-up lines give eight
                    // lines in profiles.dat. A line such as "Default:" splits into a single empty
                    // user name, so getUserProfile matches none of these lines for a non-empty
                    // user.
                    if (GlobalVariable.econfigBackup.Count < 5)
                    {
                        GlobalVariable.econfigBackup.Add("Default:");
                        GlobalVariable.econfigBackup.Add("Adult:");
                        GlobalVariable.econfigBackup.Add("Teen:");
                        GlobalVariable.econfigBackup.Add("Child:");
                        GlobalVariable.econfigBackup.Add("OFF:");
                    }
                    for (int fileLoop = 0; fileLoop <= GlobalVariable.econfigBackup.Count - 1; fileLoop++)
                    {
                        econfigWriter.WriteLine(GlobalVariable.econfigBackup[fileLoop]);
                    }
                    econfigWriter.Close();
                }
                catch (Exception ex)
                {
                    objEventLog.WriteEventLog(ex.Message, "Occured in ReplaceISREEDIT() - Writing econfig");
                }
                this.PrinomexAddToZip("profiles.dat", installationPath, "\\isreedit.bin", "econfig2");
                Thread.Sleep(1000);
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Copies the isexp.dat and profiles.dat lines of isreedit.bin into
        /// GlobalVariable.isexpBackup and econfigBackup for ReplaceISREEDIT. Both lists are cleared
        /// first, so when isreedit.bin is missing or unreadable they end up empty or partly filled.
        /// ReplaceISREEDIT then falls back to settings.bin for isexp.dat and adds the five default
        /// profile lines.
        /// </summary>
        public void BackupISREEDIT()
        {
            
            GlobalVariable.isexpBackup.Clear();
            GlobalVariable.econfigBackup.Clear();
            try
            {
                RegistryKey softwarekey, installationKey;
                installationKey = Registry.LocalMachine;
                softwarekey = installationKey.OpenSubKey("Software\\Zenveno");
                object installationPath = softwarekey.GetValue("ActivePath");
                DirectoryInfo sourceDirectory = new DirectoryInfo(installationPath.ToString());
                FileInfo[] sourceFiles = sourceDirectory.GetFiles("isreedit.bin");
                foreach (FileInfo sourceFile in sourceFiles)
                {
                    FileStream zippedFilesStream = new FileStream(sourceFile.FullName, FileMode.Open, FileAccess.Read);
                    ZipInputStream zipStream = new ZipInputStream(zippedFilesStream);
                    StreamReader readZipStream = new StreamReader(zipStream);
                    zipStream.Password = Settings.Default.nameofuser;
                    ZipEntry zipEntry;

                    try
                    {
                        while ((zipEntry = zipStream.GetNextEntry()) != null)
                        {
                            // Entry names are matched with Contains, so any entry whose name
                            // includes isexp.dat or profiles.dat is copied as well.
                            if (zipEntry.Name.ToString().Contains("isexp.dat"))
                            {                                
                                String isexpString;
                                while ((isexpString = readZipStream.ReadLine()) != null)
                                {
                                    GlobalVariable.isexpBackup.Add(isexpString);
                                }
                            }
                            if (zipEntry.Name.Contains("profiles.dat"))
                            {
                                String econfigString;
                                while ((econfigString = readZipStream.ReadLine()) != null)
                                {
                                    GlobalVariable.econfigBackup.Add(econfigString);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        readZipStream.Close();
                        zippedFilesStream.Dispose();
                        objEventLog.WriteEventLog(ex.Message, "Occured in BackupISREEDIT()");
                    }

                    readZipStream.Close();
                    zippedFilesStream.Dispose();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Recreates isreedit.bin and ismode.bin when either file is missing, isreedit.bin first:
        /// ismode.bin takes the user's profile from its profiles.dat. Files that exist are
        /// left untouched, even if their content is damaged.
        /// </summary>
        public void CheckSecurity()
        {
            try
            {
                // An absent registry key leads to a NullReferenceException, which the empty catch
                // ignores, so neither archive is checked.
                RegistryKey softwarekey, installationKey;
                installationKey = Registry.LocalMachine;
                softwarekey = installationKey.OpenSubKey("Software\\Zenveno");
                object installationPath;
                installationPath = softwarekey.GetValue("ActivePath");
                if (!File.Exists(installationPath.ToString() + "\\isreedit.bin"))
                {                                    
                    this.objEventLog.WriteEventLog("ReplaceISREEDIT", "");
                    this.ReplaceISREEDIT();
                }
                if (!File.Exists(installationPath.ToString() + "\\ismode.bin"))
                {
                    this.objEventLog.WriteEventLog("CreateNewISMODE", "");
                    this.CreateNewISMODE();
                }
            }
            catch (Exception ex)
            {
            }
        }

        //This is to read the wat data of the profile from settings.bin
        public String[] readCurrentWatBin(String profileToBeLoaded)
        {
            // Returns TOTALLINES_IN_WATBIN slots; "" and "default" both read wat_default. Without
            // settings.bin or a matching entry, the slots stay null. Lines past the 95th are
            // ignored, and the entry name is matched with Contains, as in getWatBin.
            String[] currentWat = new String[TOTALLINES_IN_WATBIN];
            String toBeLoaded = "";
            try
            {
            RegistryKey softwarekey, installationKey;
            installationKey = Registry.LocalMachine;
            softwarekey = installationKey.OpenSubKey("Software\\Zenveno");
            object installationPath = softwarekey.GetValue("ActivePath");

            if("default" == profileToBeLoaded || "" == profileToBeLoaded)
                toBeLoaded = "wat_default";
            else
                toBeLoaded = "wat_" + profileToBeLoaded;

            DirectoryInfo sourceDirectory = new DirectoryInfo(installationPath.ToString());
            FileInfo[] sourceFiles = sourceDirectory.GetFiles("settings.bin");
            foreach (FileInfo sourceFile in sourceFiles)
            {
                FileStream zippedFilesStream = new FileStream(sourceFile.FullName, FileMode.Open, FileAccess.Read);
                ZipInputStream zipStream = new ZipInputStream(zippedFilesStream);
                StreamReader readZipStream = new StreamReader(zipStream);
                zipStream.Password = Settings.Default.nameofuser;
                ZipEntry zipEntry;
                
                try
                {
                    while ((zipEntry = zipStream.GetNextEntry()) != null)
                    {
                        if (zipEntry.Name.Contains(toBeLoaded))
                        {
                            for (int i = 0; (readZipStream.EndOfStream != true && i < TOTALLINES_IN_WATBIN); i++)
                            {
                                currentWat[i] = readZipStream.ReadLine();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    readZipStream.Close();
                    zippedFilesStream.Dispose();
                    objEventLog.WriteEventLog(ex.Message, "Occured in readCurrentWatBin()");
                }

                readZipStream.Close();
                zippedFilesStream.Dispose();
            }
            }
            catch (Exception ex)
            {
                objEventLog.WriteEventLog(ex.Message, "Occured in readCurrentWatBin()");
            }


            return currentWat;
        }

        /// <summary>
        /// Deletes ismode.bin and returns false when its wat.bin differs from the current profile's
        /// wat entry in settings.bin, or when anything fails. Returns true when the two match or
        /// when ismode.bin does not exist. The missing ismode.bin left by a false result is the
        /// state CheckSecurity detects and rebuilds with CreateNewISMODE.
        /// </summary>
        public bool CheckISMODEIfCorrupt()
        {
            try
            {
            RegistryKey softwarekey, installationKey;
            installationKey = Registry.LocalMachine;
            softwarekey = installationKey.OpenSubKey("Software\\Zenveno");
            object installationPath = softwarekey.GetValue("ActivePath");

            // The profile is resolved as in CheckProfile; an unmatched user gives "", which
            // readCurrentWatBin maps to wat_default.
            String profileToBeLoaded = getUserProfile("");
            String[] watToBeLoaded = readCurrentWatBin(profileToBeLoaded);
            String[] currentWat = new String[TOTALLINES_IN_WATBIN];
                        
            DirectoryInfo sourceDirectory = new DirectoryInfo(installationPath.ToString());
            FileInfo[] sourceFiles = sourceDirectory.GetFiles("ismode.bin");
            foreach (FileInfo sourceFile in sourceFiles)
            {                
                FileStream zippedFilesStream = new FileStream(sourceFile.FullName, FileMode.Open, FileAccess.Read);
                ZipInputStream zipStream = new ZipInputStream(zippedFilesStream);
                StreamReader readZipStream = new StreamReader(zipStream);
                zipStream.Password = "ZIP_PASSWORD_PLACEHOLDER";
                ZipEntry zipEntry;
                
                try
                {
                    // Starts true, and each matching line sets it false. A mismatch sets it true
                    // and breaks, so after the loop it is false only when every compared line
                    // matched.
                    bool isDifferent = true;
                    int entryCount = 0;
                    while ((zipEntry = zipStream.GetNextEntry()) != null)
                    {
                        entryCount = entryCount + 1;
                        if (zipEntry.Name.Equals("wat.bin"))
                        {
                            // This loop has no 95-line limit, unlike getWatBin. A wat.bin with
                            // more than 95 lines makes the array index throw, and the catch then
                            // deletes ismode.bin.
                            for (int i = 0; readZipStream.EndOfStream != true; i++)
                            {
                                currentWat[i] = readZipStream.ReadLine();
                            }
                        }
                    }

                    readZipStream.Close();
                    zippedFilesStream.Dispose();

                    for (int i = 0; i < TOTALLINES_IN_WATBIN; i++)
                    {
                        // When a line holds LOCKPASSWORD or FIREWALLMODE, that line is skipped and
                        // the comparison moves to the next one, since those values may differ from
                        // the profile.
                        if (currentWat[i] != null && (currentWat[i].Contains("LOCKPASSWORD") || currentWat[i].Contains("FIREWALLMODE")))
                            continue;
                        // A null slot, from a wat.bin or profile entry with fewer than 95 lines,
                        // matches only a null slot on the other side.
                        if (!String.Equals(currentWat[i], watToBeLoaded[i]))
                        {
                            isDifferent = true;
                            objEventLog.WriteEventLog("Different " + currentWat[i], watToBeLoaded[i]);
                            break;
                        }
                        else
                        {
                            isDifferent = false;
                        }
                    }
                    if (isDifferent && File.Exists(installationPath.ToString() + "\\ismode.bin"))
                    {
                        // File.Delete throws on a read-only file, so the attributes are reset to
                        // Normal first; this also drops any other attributes the file had.
                        if (((File.GetAttributes(installationPath.ToString() + "\\ismode.bin")) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                        {
                            File.SetAttributes(installationPath.ToString() + "\\ismode.bin", FileAttributes.Normal);
                        }
                        File.Delete(installationPath.ToString() + "\\ismode.bin");

                        return false;
                    }

                    return true;
                }
                catch(Exception ex)
                {
                    readZipStream.Close();
                    zippedFilesStream.Dispose();
                    //This means the byte reading went wrong
                    if (File.Exists(installationPath.ToString() + "\\ismode.bin"))
                    {
                        if (((File.GetAttributes(installationPath.ToString() + "\\ismode.bin")) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                        {
                            File.SetAttributes(installationPath.ToString() + "\\ismode.bin", FileAttributes.Normal);
                        }
                        File.Delete(installationPath.ToString() + "\\ismode.bin");
                    }
                    
                    return false;
                }
            }
            return true;
            }
            catch (Exception ex)
            {
                // Failures outside the archive loop, such as reading the registry or resolving the
                // profile, land here and also delete ismode.bin.
                String pathToProgramFiles;

                using (RegistryKey registryKeyToOpen = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Zenveno"))
                {
                    pathToProgramFiles = registryKeyToOpen.GetValue("ActivePath").ToString();
                }

                if (File.Exists(pathToProgramFiles + "\\ismode.bin"))
                {
                    if (((File.GetAttributes(pathToProgramFiles + "\\ismode.bin")) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        File.SetAttributes(pathToProgramFiles + "\\ismode.bin", FileAttributes.Normal);
                    }
                    File.Delete(pathToProgramFiles + "\\ismode.bin");
                }

                return false;
            }
        }

        /// <summary>
        /// Clears six GlobalVariable lists and refills them from the shared entries of
        /// settings.bin. bbl.bin, bwl.bin and TZIndex.bin are copied line by line, isl.bin goes
        /// into ppiTemp, and ISLbapp.bin and ISLgapp.bin are stored as two items per line, split at
        /// ';'. A failure is logged or swallowed and leaves the lists with whatever was read before
        /// it.
        /// </summary>
        public void GetFilesFromSettings()
        {
            GlobalVariable.bblTemp.Clear();
            GlobalVariable.bwlTemp.Clear();
            GlobalVariable.tzindexTemp.Clear();
            GlobalVariable.lspBApp.Clear();
            GlobalVariable.lspGApp.Clear();
            GlobalVariable.ppiTemp.Clear();
            try
            {
                RegistryKey softwarekey, installationKey;
                installationKey = Registry.LocalMachine;
                softwarekey = installationKey.OpenSubKey("Software\\Zenveno");
                object installationPath = softwarekey.GetValue("ActivePath");

                DirectoryInfo sourceDirectory = new DirectoryInfo(installationPath.ToString());
                FileInfo[] sourceFiles = sourceDirectory.GetFiles("settings.bin");
                foreach (FileInfo sourceFile in sourceFiles)
                {
                    FileStream zippedFilesStream = new FileStream(sourceFile.FullName, FileMode.Open, FileAccess.Read);
                    ZipInputStream zipStream = new ZipInputStream(zippedFilesStream);
                    StreamReader readZipStream = new StreamReader(zipStream);
                    zipStream.Password = Settings.Default.nameofuser;
                    ZipEntry zipEntry;
                    try
                    {
                        while ((zipEntry = zipStream.GetNextEntry()) != null)
                        {
                            if (zipEntry.Name.Contains("bbl.bin"))
                            {
                                String bblData;
                                while ((bblData = readZipStream.ReadLine()) != null)
                                {
                                    GlobalVariable.bblTemp.Add(bblData);
                                }
                            }
                            if (zipEntry.Name.Contains("bwl.bin"))
                            {
                                String bwlData;
                                while ((bwlData = readZipStream.ReadLine()) != null)
                                {
                                    GlobalVariable.bwlTemp.Add(bwlData);
                                }
                            }
                            if (zipEntry.Name.Contains("TZIndex.bin"))
                            {
                                String tzindexData;
                                while ((tzindexData = readZipStream.ReadLine()) != null)
                                {
                                    GlobalVariable.tzindexTemp.Add(tzindexData);
                                }
                            }
                            if (zipEntry.Name.Contains("ISLbapp.bin"))
                            {
                                char[] splitter = { ';' };
                                String bappData;
                                String[] tempWords;
                                while ((bappData = readZipStream.ReadLine()) != null)
                                {
                                    tempWords = bappData.Split(splitter);
                                    GlobalVariable.lspBApp.Add(tempWords[0].Trim());
                                    GlobalVariable.lspBApp.Add(tempWords[1].Trim());
                                }
                            }
                            // A line without ';' throws here; the catch logs it, and the entries
                            // after this one are not read.
                            if (zipEntry.Name.Contains("ISLgapp.bin"))
                            {
                                char[] splitter = { ';' };
                                String gappData;
                                String[] tempWords;
                                while ((gappData = readZipStream.ReadLine()) != null)
                                {
                                    tempWords = gappData.Split(splitter);
                                    GlobalVariable.lspGApp.Add(tempWords[0].Trim());
                                    GlobalVariable.lspGApp.Add(tempWords[1].Trim());
                                }
                            }
                            if (zipEntry.Name.Contains("isl.bin"))
                            {
                                String ppiData;
                                while ((ppiData = readZipStream.ReadLine()) != null)
                                {
                                    GlobalVariable.ppiTemp.Add(ppiData);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        readZipStream.Close();
                        zippedFilesStream.Dispose();
                        objEventLog.WriteEventLog(ex.Message, "Occured in GetFilesFromSettings()");
                    }
                    readZipStream.Close();
                    zippedFilesStream.Dispose();
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// For each GlobalVariable list filled by GetFilesFromSettings, writes a loose file, merges
        /// it into ismode.bin and clears the list, in the order bbl, bwl, TZIndex, ISLbapp,
        /// ISLgapp, isl. Each file write has its own try, but the merges do not. A failed merge
        /// jumps to the empty outer catch, so the later lists are neither written nor cleared.
        /// </summary>
        public void WriteSettingsFiles()
        {
            try
            {
                RegistryKey softwarekey, installationKey;
                installationKey = Registry.LocalMachine;
                softwarekey = installationKey.OpenSubKey("Software\\Zenveno");
                object installationPath = softwarekey.GetValue("ActivePath");

                //BBL porting
                try
                {
                    StreamWriter bblCompleteWriter = new StreamWriter(installationPath.ToString() + "\\bbl.bin");
                    for (int loop = 0; loop <= GlobalVariable.bblTemp.Count - 1; loop++)
                    {
                        bblCompleteWriter.WriteLine(GlobalVariable.bblTemp[loop]);
                    }
                    bblCompleteWriter.Close();
                }
                catch (Exception ex)
                {
                    objEventLog.WriteEventLog(ex.Message, "Occured in WriteFileToSettings() - bbl");
                }
                // The work name "bbl2" keeps this temporary folder separate from the one
                // pasteBblBinFile uses.
                this.PrinomexAddToZip("bbl.bin", installationPath, "\\ismode.bin", "bbl2");
                GlobalVariable.bblTemp.Clear();
                //BWL porting
                try
                {
                    StreamWriter bwlCompleteWriter = new StreamWriter(installationPath.ToString() + "\\bwl.bin");
                    for (int loop = 0; loop <= GlobalVariable.bwlTemp.Count - 1; loop++)
                    {
                        bwlCompleteWriter.WriteLine(GlobalVariable.bwlTemp[loop]);
                    }
                    bwlCompleteWriter.Close();
                }
                catch (Exception ex)
                {
                    objEventLog.WriteEventLog(ex.Message, "Occured in WriteFileToSettings() - bwl");
                }
                this.PrinomexAddToZip("bwl.bin", installationPath, "\\ismode.bin", "bwl2");
                GlobalVariable.bwlTemp.Clear();
                //TZIndex porting
                try
                {
                    StreamWriter tzindexCompleteWriter = new StreamWriter(installationPath.ToString() + "\\TZIndex.bin");
                    for (int loop = 0; loop <= GlobalVariable.tzindexTemp.Count - 1; loop++)
                    {
                        tzindexCompleteWriter.WriteLine(GlobalVariable.tzindexTemp[loop]);
                    }
                    tzindexCompleteWriter.Close();
                }
                catch (Exception ex)
                {
                    objEventLog.WriteEventLog(ex.Message, "Occured in WriteFileToSettings() - tzindex");
                }
                this.PrinomexAddToZip("TZIndex.bin", installationPath, "\\ismode.bin", "tzindex2");
                GlobalVariable.tzindexTemp.Clear();
                //ISLbapp porting
                try
                {
                    StreamWriter islbappCompleteWriter = new StreamWriter(installationPath.ToString() + "\\ISLbapp.bin");
                    for (int loop = 0; loop <= GlobalVariable.lspBApp.Count - 1; loop++)
                    {
                        islbappCompleteWriter.WriteLine(GlobalVariable.lspBApp[loop]);
                    }
                    islbappCompleteWriter.Close();
                }
                catch (Exception ex)
                {
                    objEventLog.WriteEventLog(ex.Message, "Occured in WriteFileToSettings() - ISLbapp");
                }
                this.PrinomexAddToZip("ISLbapp.bin", installationPath, "\\ismode.bin", "ISLbapp");
                GlobalVariable.lspBApp.Clear();
                //ISLgapp porting
                try
                {
                    StreamWriter islgappCompleteWriter = new StreamWriter(installationPath.ToString() + "\\ISLgapp.bin");
                    for (int loop = 0; loop < GlobalVariable.lspGApp.Count; loop++)
                    {
                        islgappCompleteWriter.WriteLine(GlobalVariable.lspGApp[loop]);
                    }
                    islgappCompleteWriter.Close();
                }
                catch (Exception ex)
                {
                    objEventLog.WriteEventLog(ex.Message, "Occured in WriteFileToSettings() - ISLgapp");
                }
                this.PrinomexAddToZip("ISLgapp.bin", installationPath, "\\ismode.bin", "ISLgapp");
                GlobalVariable.lspGApp.Clear();
                //ISL PORTING
                try
                {
                    StreamWriter islCompleteWriter = new StreamWriter(installationPath.ToString() + "\\isl.bin");
                    for (int loop = 0; loop <= GlobalVariable.ppiTemp.Count - 1; loop++)
                    {
                        islCompleteWriter.WriteLine(GlobalVariable.ppiTemp[loop]);
                    }
                    islCompleteWriter.Close();
                }
                catch (Exception ex)
                {
                    objEventLog.WriteEventLog(ex.Message, "Occured in WriteFileToSettings() - ISL");
                }
                this.PrinomexAddToZip("isl.bin", installationPath, "\\ismode.bin", "isl");
                GlobalVariable.ppiTemp.Clear();
            }
            catch(Exception ex)
            {
            }
        }
        
        /// <summary>
        /// Returns true only when isreedit.bin exists and has an entry named exactly isexp.dat.
        /// Nothing is caught here, so a missing registry key or an unreadable archive throws to the
        /// caller.
        /// </summary>
        public bool checkIfProductRegistered()
        {
            RegistryKey softwarekey, installationKey;
            installationKey = Registry.LocalMachine;
            String guard = "Software\\Zenveno";
            softwarekey = installationKey.OpenSubKey(guard);
            object installationPath = softwarekey.GetValue("ActivePath");

            bool isProductRegistered = false;
            DirectoryInfo sourceDirectory = new DirectoryInfo(installationPath.ToString());
            FileInfo[] sourceFiles = sourceDirectory.GetFiles("isreedit.bin");
            foreach (FileInfo sourceFile in sourceFiles)
            {
                FileStream zippedFilesStream = new FileStream(sourceFile.FullName, FileMode.Open, FileAccess.Read);
                ZipInputStream zipStream = new ZipInputStream(zippedFilesStream);
                StreamReader readZipStream = new StreamReader(zipStream);
                zipStream.Password = Settings.Default.nameofuser.ToString();
                ZipEntry zipEntry;

                while ((zipEntry = zipStream.GetNextEntry()) != null)
                {
                    if (zipEntry.Name.ToString() == "isexp.dat")
                    {
                        isProductRegistered = true;
                    }
                }

                readZipStream.Close();
                zippedFilesStream.Dispose();

            }

            return isProductRegistered;
        }
        
        public void WriteToFileForTestingPurpose(String value)
        {
        }

        /// <summary>
        /// Returns the installation folder from the registry, or "" when the key or value is
        /// missing. The static FileStream initializers above call it, so an empty result gives them
        /// a path at the root of the current drive.
        /// </summary>
        public static String getPath()
        {
            try
            {
                RegistryKey softwarekey, installationKey;
                installationKey = Registry.LocalMachine;
                softwarekey = installationKey.OpenSubKey("Software\\Zenveno");
                return softwarekey.GetValue("ActivePath").ToString();
            }
            catch
            { }

            return "";
        }
        private static ArrayList aryHashAppName = new ArrayList();
        private static ArrayList aryHashValue = new ArrayList();
        private static ArrayList aryisHashConsistent = new ArrayList();
        /// <summary>
        /// Returns true when a settings.bin entry whose name contains fileName has a line equal to
        /// "WORDMODE: OFF" after trimming. It returns false otherwise, and also on any exception.
        /// For example, "  WORDMODE: OFF " counts and "WORDMODE: ON" does not. The reader and the
        /// archive stream are closed before the early return.
        /// </summary>
        private bool getWordMode(String fileName)
        {
            try
            {
                DirectoryInfo sourceDirectory = new DirectoryInfo(getPath());
                FileInfo[] sourceFiles = sourceDirectory.GetFiles("settings.bin");
                foreach (FileInfo sourceFile in sourceFiles)
                {
                    FileStream zippedFilesStream = new FileStream(sourceFile.FullName, FileMode.Open, FileAccess.Read);
                    ZipInputStream zipStream = new ZipInputStream(zippedFilesStream);
                    StreamReader readZipStream = new StreamReader(zipStream);
                    zipStream.Password = Settings.Default.nameofuser;
                    ZipEntry zipEntry;
                    while ((zipEntry = zipStream.GetNextEntry()) != null)
                    {
                        if (zipEntry.Name.Contains(fileName))
                        {
                            while (readZipStream.EndOfStream != true)
                            {
                                if ("WORDMODE: OFF".Equals(readZipStream.ReadLine().Trim()))
                                {
                                    readZipStream.Close();
                                    zippedFilesStream.Dispose();
                                    return true;
                                }

                            }
                        }
                    }
                    readZipStream.Close();
                    zippedFilesStream.Dispose();
                }
            }
            catch (Exception ex)
            {                    
                objEventLog.WriteEventLog("Occured in getUserProfile()", ex.Message);
                return false;

            }

            return false;
        }      
    }
}
