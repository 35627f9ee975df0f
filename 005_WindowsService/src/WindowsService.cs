/*
 * Keeps process-wide settings and lists in static properties, and keeps a browser component file,
 * nsIShield.dll, open read-only so that other processes can read it but cannot write or delete it
 * while the handle stays open. GlobalVariable also reads and writes string values under
 * HKLM\SOFTWARE, trying the 32-bit registry view when the native key is missing. BrowserFileLock
 * applies the static mode in browserLocks as soon as it is constructed: it takes the folder list
 * from a .dat file found through a registry value and passes each folder to FFLocknsIShield. The
 * Check methods find a browser's install directory through its CurrentVersion value and GetPath,
 * append "\Components", and hand that folder to the matching lock method. Mode 1 opens and holds
 * the file, and any other mode closes it; three of the lock methods record the result in
 * GlobalVariable flags.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.ServiceProcess;
using System.Timers;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using WindowsService.ServiceEventLog;
using System.Management;

namespace WindowsService
{
    /// <summary>
    /// Each property only passes through to a private static field initialized at the bottom of the
    /// class, so every caller in the process shares one value and no access is synchronized.
    /// </summary>
    class GlobalVariable
    {
        /// <summary>
        /// ActiveProduct and AppDataPath start as empty strings, never null.
        /// </summary>
        public static String ActiveProduct
        {
            get { return var_ActiveProduct; }
            set { var_ActiveProduct = value; }
        }
        public static String AppDataPath
        {
            get { return var_AppDataPath; }
            set { var_AppDataPath = value; }
        }

        /// <summary>
        /// The three lock flags are set by FFLocknsIShield, MOZLocknsIShield and NSLocknsIShield to
        /// whether their last call used mode 1; the other two lock methods set no flag.
        /// </summary>
        public static Boolean isFirefoxDLLLocked
        {
            get { return var_isFirefoxDLLLocked; }
            set { var_isFirefoxDLLLocked = value; }
        }

        public static Boolean isMozillaDLLLocked
        {
            get { return var_isMozillaDLLLocked; }
            set { var_isMozillaDLLLocked = value; }
        }

        public static Boolean isNetscapeDLLLocked
        {
            get { return var_isNetscapeDLLLocked; }
            set { var_isNetscapeDLLLocked = value; }
        }

        /// <summary>
        /// Every list starts empty. A setter replaces the list instance, so any reference taken
        /// earlier from the getter still points to the old list.
        /// </summary>
        public static ArrayList isexpBackup
        {
            get { return var_isexpBackup; }
            set { var_isexpBackup = value; }
        }
        public static ArrayList econfigBackup
        {
            get { return var_econfigBackup; }
            set { var_econfigBackup = value; }
        }
        public static ArrayList bwlTemp
        {
            get { return var_bwlTemp; }
            set { var_bwlTemp = value; }
        }
        public static ArrayList bblTemp
        {
            get { return var_bblTemp; }
            set { var_bblTemp = value; }
        }
        public static ArrayList tzindexTemp
        {
            get { return var_tzindexTemp; }
            set { var_tzindexTemp = value; }
        }
        /// <summary>
        /// lspBApp, lspGApp and ppiTemp are backed by fields whose names differ from the property
        /// names (var_lspBappTemp, var_lspGappTemp, var_ppiSettingTemp).
        /// </summary>
        public static ArrayList lspBApp
        {
            get { return var_lspBappTemp; }
            set { var_lspBappTemp = value; }
        }
        public static ArrayList lspGApp
        {
            get { return var_lspGappTemp; }
            set { var_lspGappTemp = value; }
        }
        public static ArrayList ppiTemp
        {
            get { return var_ppiSettingTemp; }
            set { var_ppiSettingTemp = value; }
        }
        public static ArrayList regDetails
        {
            get { return var_regDetails; }
            set { var_regDetails = value; }
        }
        public static Boolean gettingUsernameFailed {
			get { return var_gettingUsernameFailed;  }
			set { var_gettingUsernameFailed = value; }
		}

        /// <summary>
        /// Looks in HKLM\SOFTWARE\&lt;path&gt; first and in HKLM\SOFTWARE\Wow6432node\&lt;path&gt;
        /// only when that key cannot be opened; path "A\B" is tried as "SOFTWARE\A\B", then
        /// "SOFTWARE\Wow6432node\A\B". When the key exists but the value does not, GetValue returns
        /// null instead of throwing.
        /// </summary>
        public static Object readRegistry(string path, string valueName)
        {
            RegistryKey rk;
            object value;
            rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\" + path);
            
            if (rk != null)
            {
                value = rk.GetValue(valueName); //x32
                return value;
            }
            else
            {
                rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432node\" + path);
                if (rk != null)
                {
                    value = rk.GetValue(valueName); //x64
                    return value;
                }
                else
                {
                    // A missing key in both views is reported with this exception, and a missing
                    // value with a null return, so callers can tell the two cases apart.
                    throw new NullReferenceException();
                }
            }

        }

        /// <summary>
        /// Opens the key writable in the same order as readRegistry and stores the value as a
        /// registry string. When neither key exists, nothing is written and no error is raised.
        /// </summary>
        public static void writeRegistry(string path, string valueName, string value)
        {
            RegistryKey rk;
            rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\" + path, true); //x32
            if (rk != null)
            {
                rk.SetValue(valueName, value);
            }
            else
            {
                rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432node\" + path, true); //x64
                if (rk != null)
                {
                    rk.SetValue(valueName, value);
                }
            }
        }


        private static ArrayList var_isexpBackup = new ArrayList();
        private static ArrayList var_econfigBackup = new ArrayList();
        private static ArrayList var_bwlTemp = new ArrayList();
        private static ArrayList var_bblTemp = new ArrayList();
        private static ArrayList var_tzindexTemp = new ArrayList();
        private static ArrayList var_lspBappTemp = new ArrayList();
        private static ArrayList var_lspGappTemp = new ArrayList();
        private static ArrayList var_ppiSettingTemp = new ArrayList();
        private static Boolean var_isFirefoxDLLLocked = false;
        private static Boolean var_isMozillaDLLLocked = false;
        private static Boolean var_isNetscapeDLLLocked = false;
        private static Boolean var_gettingUsernameFailed = false;
        private static ArrayList var_regDetails = new ArrayList();
        private static String var_AppDataPath = "";
        private static String var_ActiveProduct = "";
    }

    
    /// <summary>
    /// The lock comes from holding an open FileStream on nsIShield.dll; it lasts exactly as long as
    /// that stream stays open.
    /// </summary>
    public class BrowserFileLock
    {
        private const string REG_KEY_NETSCAPE_1 = @"SOFTWARE\Netscape\Netscape Browser";
        private const string REG_KEY_NETSCAPE_2 = @"SOFTWARE\Netscape\Netscape 6";
        private const string REG_KEY_MOZILLA = @"SOFTWARE\mozilla.org\Mozilla";
        private const string REG_KEY_FIREFOX = @"SOFTWARE\Mozilla\Mozilla Firefox";
        private const string REG_KEY_NETSCAPE_3 = @"SOFTWARE\Mozilla\Netscape Navigator";
        private const string REG_KEY_SEAMONKEY = @"SOFTWARE\mozilla.org\Seamonkey";
        /// <summary>
        /// Each field refers to the stream most recently opened for that browser by its lock
        /// method.
        /// </summary>
        public FileStream Ffirefox, FMozilla, FNetscape, FNetscape9, FSeamonkey;
        // FFLocknsIShield keeps one Ffirefox stream per Components folder here, keyed by the folder.
        private Hashtable FfirefoxByFolder = new Hashtable();
        /// <summary>
        /// Static, so every instance shares one mode. The default 0 means release, and 1 means
        /// lock.
        /// </summary>
        private static int lockMode;
        public static int browserLocks
		{
			get {return BrowserFileLock.lockMode;}
			set {BrowserFileLock.lockMode = value;}
        }
        ServiceLog objEventLog;
        /// <summary>
        /// The constructor applies the lock at once, so browserLocks must be set before the object
        /// is created.
        /// </summary>
        public BrowserFileLock()
        {
                objEventLog = new ServiceLog();
                LockBrowserFiles();
        }

        /// <summary>
        /// Reads the ActivePath value under a fixed HKLM software key to find the folder that holds
        /// comp_inst_dir.dat, a text file that names one Components folder per line.
        /// </summary>
        public void LockBrowserFiles()
        {
            try
            {
                string isDir="";
			    using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\Zenveno"))
			    {
				    if( key != null )
				    {
				    	// When the key exists but has no ActivePath value, GetValue returns null
				    	// and ToString throws; the catch below then logs the exception.
				    	isDir = key.GetValue("ActivePath").ToString();
                        
				    }
			    }
                if (File.Exists(isDir + @"\comp_inst_dir.dat"))
                {
                    StreamReader inst_com_Dirs = new StreamReader(isDir + @"\comp_inst_dir.dat");
                    while (!inst_com_Dirs.EndOfStream)
                    {
                        // Whitespace is trimmed so the line can be joined with "\nsIShield.dll" to
                        // form a path.
                        String com_Dir = inst_com_Dirs.ReadLine().Trim();
                        FFLocknsIShield(com_Dir, BrowserFileLock.browserLocks);
                    }
                    inst_com_Dirs.Close();
                }
            }
            catch (Exception e)
            {
                // Any failure while reading the registry or the folder list stops the remaining
                // lines and is written to the event log.
                objEventLog.WriteEventLog("exception in LockBrowserFiles", e.Message);
            }
        }

        public void CheckFirefox()
        {
            //  first locate the registry key:

            try
             {
                RegistryKey rk;
                // Registry.LocalMachine is the local HKLM. A missing key or CurrentVersion
                // value throws and is swallowed, so a browser that is not installed is skipped
                // silently.
                RegistryKey hk = Registry.LocalMachine;
                string subkey = REG_KEY_FIREFOX;
                rk = hk.OpenSubKey(subkey);
                Object currentVersion  = rk.GetValue("CurrentVersion");
                // GetPath returns "" on any failure, so the test below skips the lock instead of
                // building a path from "\Components" alone.
                string DatapathFirefox = GetPath(subkey, currentVersion.ToString());

			    if( DatapathFirefox != "" )
			    {
				    DatapathFirefox += "\\Components";
				    FFLocknsIShield(DatapathFirefox , BrowserFileLock.browserLocks);
			    }
			     
		     }
		     catch( Exception )
		     {
		     }
        }

        /// <summary>
        /// Does the same lookup for another registry key and locks through NS9LocknsIShield; a
        /// missing key or value is ignored without logging, and no GlobalVariable flag is set.
        /// </summary>
        public void CheckNetscape9()
        {
            try
            {
                RegistryKey rk;
                RegistryKey hk = Registry.LocalMachine;
                string subkey = REG_KEY_NETSCAPE_3;
                rk = hk.OpenSubKey(subkey);
                Object currentVersion = rk.GetValue("CurrentVersion");
                string DatapathNetscape9 = GetPath(subkey, currentVersion.ToString());

                if (DatapathNetscape9 != "")
                {
                    DatapathNetscape9 += "\\Components";
                    NS9LocknsIShield(DatapathNetscape9, BrowserFileLock.browserLocks);
                }

            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Does the same lookup and lock, through SMLocknsIShield; this is the only lock path whose
        /// failures are logged.
        /// </summary>
        public void CheckSeamonkey()
        {
            try
            {
                RegistryKey rk;
                RegistryKey hk = Registry.LocalMachine;
                string subkey = REG_KEY_SEAMONKEY;
                rk = hk.OpenSubKey(subkey);
                Object currentVersion = rk.GetValue("CurrentVersion");
                string DatapathSeamonkey = GetPath(subkey, currentVersion.ToString());

                if (DatapathSeamonkey != "")
                {
                    DatapathSeamonkey += "\\Components";
                    SMLocknsIShield(DatapathSeamonkey, BrowserFileLock.browserLocks);
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Does the same lookup and lock, through MOZLocknsIShield, which updates
        /// isMozillaDLLLocked.
        /// </summary>
        public void CheckMozilla()
        {
            try
            {
                RegistryKey rk;
                RegistryKey hk = Registry.LocalMachine;
                string subkey = REG_KEY_MOZILLA;
                rk = hk.OpenSubKey(subkey);
                Object currentVersion = rk.GetValue("CurrentVersion");
                string DatapathMozilla = GetPath(subkey, currentVersion.ToString());

                if (DatapathMozilla != "")
                {
                    DatapathMozilla += "\\Components";
                    MOZLocknsIShield(DatapathMozilla, BrowserFileLock.browserLocks);
                }

            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Reads only the first of the three Netscape keys and locks through NSLocknsIShield.
        /// </summary>
        public void CheckNetscape()
        {
            try
            {
                RegistryKey rk;
                RegistryKey hk = Registry.LocalMachine;
                string subkey = REG_KEY_NETSCAPE_1;
                rk = hk.OpenSubKey(subkey);
                Object currentVersion = rk.GetValue("CurrentVersion");
                string DatapathNetscape = GetPath(subkey, currentVersion.ToString());

                if (DatapathNetscape != "")
                {
                    DatapathNetscape += "\\Components";
                    NSLocknsIShield(DatapathNetscape, BrowserFileLock.browserLocks);
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds "&lt;subkey&gt;\&lt;ver&gt;\Main" and returns its "Install Directory" value as a
        /// string. With ver "X", it reads HKLM\&lt;subkey&gt;\X\Main; a missing key or value throws
        /// inside and returns "".
        /// </summary>
        public string GetPath(string subkey, string ver)
        {
            try
            {
                RegistryKey rk;
                RegistryKey hk = Registry.LocalMachine;
                string InstDirLoc = subkey + @"\" + ver + @"\Main";
                rk = hk.OpenSubKey(InstDirLoc);
                Object installDirectory = rk.GetValue("Install Directory");
                return installDirectory.ToString();
            }

            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Mode 1 holds the folder's stream: a new one is opened only when none is open or the
        /// current one can no longer be read. Any other mode closes the folder's open stream.
        /// </summary>
        public void FFLocknsIShield(string FirefoxPath, int mode)
        {
			if( File.Exists(FirefoxPath+"\\nsIShield.dll") == true )
			{
		        try
		        {
                    // The table is keyed by the exact folder string, so two spellings of the same
                    // folder get separate streams. An unknown folder returns null, so the first
                    // mode 1 call for a folder opens a stream.
                    Ffirefox = (FileStream)FfirefoxByFolder[FirefoxPath];
			        if( mode == 1 && (Ffirefox == null || Ffirefox.CanRead != true))
			        {
                        // FileShare.Read lets other processes open the DLL for reading, but any
                        // request to write or delete it fails while this handle is open.
                        Ffirefox = new FileStream(FirefoxPath + "\\nsIShield.dll", FileMode.Open, FileAccess.Read, FileShare.Read);
                        FfirefoxByFolder[FirefoxPath] = Ffirefox;
                        // This test always passes inside the mode 1 branch. ReadByte then proves
                        // the new handle can be read.
                        if (mode == 1)
				        {
					        Ffirefox.ReadByte();
				        }
                    }
			        else if( mode != 1 && Ffirefox != null)
			        {
				        // The closed stream stays in the table. Because CanRead is false after
				        // Close, the next mode 1 call for this folder opens a fresh stream in its
				        // place.
				        Ffirefox.Close();
			        }
			        System.Console.Read();
                    // The flag follows the requested mode even when an existing stream was reused
                    // and nothing was opened.
                    GlobalVariable.isFirefoxDLLLocked = mode == 1;
					
		        }
		        catch( Exception )
		        {
		        }
	        }
        }

        /// <summary>
        /// Unlike FFLocknsIShield, this method opens a new stream on every call. With a mode other
        /// than 1, it closes only the stream opened in this same call.
        /// </summary>
        public void MOZLocknsIShield(string MozillaPath, int mode)
        {
			if( File.Exists(MozillaPath+"\\nsIShield.dll") == true )
			{
		        try
		        {
			        FMozilla  = new FileStream(MozillaPath + "\\nsIShield.dll", FileMode.Open, FileAccess.Read, FileShare.Read);
			        if (mode == 1)
			        {
				        FMozilla.ReadByte();
			        }
			        else
			        {
				        FMozilla.Close();
			        }
			        System.Console.Read();
			        // The flag is set only when the file exists and opening it succeeded;
			        // otherwise the flag keeps its previous value.
			        GlobalVariable.isMozillaDLLLocked = mode == 1;			
					
		        }
		        catch( Exception )
		        {
		        }
	        }
        }

        /// <summary>
        /// Works like MOZLocknsIShield for the folder found under the first Netscape key, and
        /// updates isNetscapeDLLLocked.
        /// </summary>
        public void NSLocknsIShield(string NetscapePath, int mode)
        {
			if( File.Exists(NetscapePath+"\\nsIShield.dll") == true )
			{
		        try
		        {
                    FNetscape = new FileStream(NetscapePath + "\\nsIShield.dll", FileMode.Open, FileAccess.Read, FileShare.Read);
			        if (mode == 1)
			        {
				        FNetscape.ReadByte();
			        }
			        else
			        {
				        FNetscape.Close();
			        }
			        System.Console.Read();
			        GlobalVariable.isNetscapeDLLLocked = mode == 1;					
		        }
		        catch( Exception )
		        {
		        }
	        }
        }

        /// <summary>
        /// Works like NSLocknsIShield but keeps its stream in FNetscape9 and records no flag.
        /// </summary>
        public void NS9LocknsIShield(string Netscape9Path, int mode  )
        {
            if (File.Exists(Netscape9Path + "\\nsIShield.dll") == true)
            {
                try
                {
                    FNetscape9 = new FileStream(Netscape9Path + "\\nsIShield.dll", FileMode.Open, FileAccess.Read, FileShare.Read);
                    if (mode == 1)
                    {
                        FNetscape9.ReadByte();
                    }
                    else
                    {
                        FNetscape9.Close();
                    }
                    System.Console.Read();
                }
                catch (Exception )
                {
                }
            }
        }

        /// <summary>
        /// Works like NS9LocknsIShield with FSeamonkey. Failures to open or read the file are
        /// written to the event log instead of being ignored.
        /// </summary>
        public void SMLocknsIShield(string SeamonkeyPath, int mode)
        {
            if (File.Exists(SeamonkeyPath + "\\nsIShield.dll") == true)
            {
                try
                {
                    FSeamonkey = new FileStream(SeamonkeyPath + "\\nsIShield.dll", FileMode.Open, FileAccess.Read, FileShare.Read);
                    if (mode == 1)
                    {
                        FSeamonkey.ReadByte();
                    }
                    else
                    {
                        FSeamonkey.Close();
                    }
                    System.Console.Read();
                }
                catch (Exception e)
                {
                    objEventLog.WriteEventLog("Error in release browserlocks ", e.Message);
                }
            }
        }

    }
}
