/*
 * Holds process-wide settings and lookup data in static fields behind static properties, so every
 * form reads and writes the same values without passing them along. The string arrays are
 * fixed-size buffers created when the type loads, and the constants beside them give their
 * lengths. Any setter that swaps in a new array can change that length. readRegistry fetches a
 * named value from the local machine's SOFTWARE hive, trying the native path first and then the
 * 32-bit redirected one.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
namespace WindowsApplication1
{
    class GlobalClass
    {
        #region globalVariables
        private static string _policyText = "";
        private static string _policyMode = "";
        private static string _firewall = "";
        private static string _browsermode = "";
        private static string _chatMode = "";
        private static string _SystemTray = "";
        /// <summary>
        /// Nine slots, the same count as iseCounter, although that constant is not used to size it;
        /// Infos exposes this array.
        /// </summary>
        private static string[] _ise = new string[9];
        public const int Counter = 23;
        public const int iseCounter = 9;
        /// <summary>
        /// Sized by Counter, so it has 23 slots that stay null until something fills them through
        /// UserDetails.
        /// </summary>
        private static string[] _userDetails = new string[Counter];
        public const int usCounter = 69;
        private static string[] _us = new string[usCounter];
        public const int ispCounter = 31;
        private static string[] _isp = new string[ispCounter];
        private static string nameofuser = "sampleuser";
        private static string productName = "";
        private static string frenchurl = "http://www.vendor-fr.example/product.php";
        private static string isp_URL = "http://www.vendor.example/isp_overview.php";
   
        private static string _pelrovoURL = "http://partner1.example";
        
         
        private static string solvaroUrl = "http://www.partner2.example/isp_overview.aspx";
        private static string tm_url = "http://www.partner3.example";
        private static string bribedor_URL = "http://www.partner4.example/";
        private static string drarenex_URL = "http://www.partner5.example/contactus.php";
        private static string dalneren_URL = "http://www.vendor.example/isp_overview.php";
        private static string sellerex_URL = "http://www.partner6.example/filter/";
        private static string baseProdName = "ishieldplus";

        #endregion
        #region Properties
        /// <summary>
        /// Getters hand out the shared array itself, so writing an element through UserDetails,
        /// Infos, US or ISP changes what every other reader sees, while the setters replace the
        /// array outright.
        /// </summary>
        public static string[] UserDetails
        {
            get { return _userDetails; }
            set { _userDetails = value; }
        }
    
        /// <summary>
        /// Read-only, because nameofuser is assigned nowhere but its initialiser.
        /// </summary>
        public static string getNameofUser
        {
            get { return nameofuser; }
        }
        public static string getIspUrl
        {
            get { return isp_URL; }
        }
        public static string getBribedorUrl
        {
            get { return bribedor_URL; }
        }
        public static string pelrovoURL
        {
            get { return _pelrovoURL; }
        }
        public static string getDrarenexUrl
        {
            get { return drarenex_URL; }
        }
        public static string getTmUrl
        {
            get { return tm_url; }
        }
        public static string getSolvaRoUrl
        {
            get { return solvaroUrl; }
        }
        public static string getDalneRenUrl
        {
            get { return dalneren_URL; }
        }
        public static string getselleRexUrl
        {
            get { return sellerex_URL; }
        }
        public static string getBaseProdName
        {
            get { return baseProdName; }
        }
        public static string getFrenchUrl
        {
            get { return frenchurl; }
        }
        public static string proName
        {
            get { return productName; }
            set { productName = value; }
        }
        public static string[] Infos
        {
            get { return _ise; }
            set { _ise = value; }
        }
        public static string[] US
        {
            get { return _us; }
            set { _us = value; }
        }
        public static string[] ISP
        {
            get { return _isp; }
            set { _isp = value; }
        }
        public static string policyMode
        {
            get { return _policyMode; }
            set { _policyMode = value; }
        }
        public static string policyText
        {
            get { return _policyText; }
            set { _policyText = value; }
        }
        public static string chatMode
        {
            get { return _chatMode; }
            set { _chatMode = value; }
        }
        public static string fireWall
        {
            get { return _firewall; }
            set { _firewall = value; }
        }
        public static string browsermode
        {
            get { return _browsermode; }
            set { _browsermode = value; }
        }
        public static string SystemTray
        {
            get { return _SystemTray; }
            set { _SystemTray = value; }
        }
     

       
        /// <summary>
        /// Stays 0 until User is assigned.
        /// </summary>
        private static int userCnt;
        public static int User
        {
            get { return userCnt; }
            set { userCnt = value; }
        }

        /// <summary>
        /// Returns the raw value object, which the caller must cast, for valueName under
        /// HKLM\SOFTWARE\path. If neither registry view has the key it throws; if the key exists
        /// but lacks the value, GetValue yields null.
        /// </summary>
        public static object readRegistry(string path, string valueName)
        {
            RegistryKey registryKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\" + path);

            // The using block disposes the opened key once its value has been read.
            if (null != registryKey)
                using (registryKey) return registryKey.GetValue(valueName);

            // Second try under Wow6432node, where 64-bit Windows keeps 32-bit software's keys, so
            // path "X\Y" becomes SOFTWARE\Wow6432node\X\Y.
            registryKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Wow6432node\\" + path);

            if (null != registryKey)
                using (registryKey) return registryKey.GetValue(valueName);

            // Reached only when neither key opened, so callers can tell a missing key (this
            // exception) from a missing value (a null return).
            throw new NullReferenceException();
        }
        #endregion    
    }
}
