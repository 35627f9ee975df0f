/*
 * Keeps application-wide settings and lists in one place as static fields, each reached through a
 * static get/set property, so any part of the program can read or change them without holding an
 * instance. The state includes strings with fixed default values, an int index, fourteen category
 * flags and other booleans, fixed-size string arrays, ArrayLists, a ResourceManager and four
 * CultureInfo objects. The first use of any member runs every static initializer in declaration
 * order, so every field holds its default before any property is read.
 */
namespace WindowsApplication1
{
    using System.Resources;
    using System.Reflection;
    using System.Globalization;
    using System.Collections;

	internal class GlobalVariable
	{
		
		/// <summary>
		/// The escaped literal yields the text C:\ with its trailing backslash.
		/// </summary>
		private static string var_path = "C:\\";
        /// <summary>
        /// This flag is a string, not a bool, so callers have to compare against the exact text and
        /// case, here a lowercase "n".
        /// </summary>
        private static string var_aborted = "n";
        /// <summary>
        /// Readers can tell whether a value was ever assigned only by comparing it with these fixed
        /// default strings, so changing one breaks any check that compares against it.
        /// </summary>
        private static string var_user="no_user";
        private static string var_profileName="default";
        private static string var_ManageSiteButton="no_button";
        /// <summary>
        /// Unlike var_aborted, this default is an uppercase "Y".
        /// </summary>
        private static string var_FirstTime="Y";
        private static string var_Edit="no_edit";
        private static string var_ACTIVEPATH="no_path";
        private static string var_subscriptionINFO="no_info";
        private static string var_ProfileNames = "";
        private static string var_Categorys = "";        
        /// <summary>
        /// Holds a bare file name with no directory part.
        /// </summary>
        private static string var_ICN = "iscpimg.dat";
        private static string var_ClientVer = "test";
        private static string var_proURL="test";
        /// <summary>
        /// This is the only string among these fields that starts as null rather than as text, so
        /// callers must check for null before calling string methods on it.
        /// </summary>
        private static string var_iscpTask=null;
        private static int var_INDEX=0;
        private static bool var_isClearAllAccess=false;
        private static bool var_saved=true;        
        /// <summary>
        /// Lacks the var_ prefix and is exposed under the plural name bShowMessages.
        /// </summary>
        private static bool bShowMessage=false;
        /// <summary>
        /// These fourteen category flags all start false; bCat8 is declared after bCat12, and the
        /// flags are independent of one another.
        /// </summary>
        private static bool var_bCat1=false;
        private static bool var_bCat2=false;
        private static bool var_bCat3=false;
        private static bool var_bCat4=false;
        private static bool var_bCat5=false;
        private static bool var_bCat6=false;
        private static bool var_bCat7=false;
        private static bool var_bCat9=false;
        private static bool var_bCat10=false;
        private static bool var_bCat11=false;
        private static bool var_bCat12=false;
        private static bool var_bCat8=false;
        private static bool var_bCat13=false;
        private static bool var_bCat14=false;		
		/// <summary>
		/// Each slot is null until assigned; valid indexes run from 0 to 999, and index 1000 throws
		/// IndexOutOfRangeException.
		/// </summary>
		private static string[] var_BList = new string[1000];
		private static string[] var_WList = new string[1000];
        private static string[] var_p2p_exe = new string[1000];  //p2p exe file names
        private static string[] var_im_exe = new string[1000];  //im exe file names
        /// <summary>
        /// The history, category and web arrays each have 40000 slots, indexed from 0 to 39999.
        /// </summary>
        private static string[] var_history = new string[40000];  //sites index
        private static string[] var_category = new string[40000];  //category
        private static string[] var_web = new string[40000];   //site names
        /// <summary>
        /// Looks up the embedded resources named "WindowsApplication1.WindowsApplication1" in the
        /// running assembly; the resources are only loaded when a string or object is first
        /// requested.
        /// </summary>
        public static ResourceManager ResxManager = 
            new ResourceManager("WindowsApplication1.WindowsApplication1", 
            Assembly.GetExecutingAssembly() );
        /// <summary>
        /// English uses the specific culture "en-US", while Turkish, French and Thai use the
        /// neutral cultures "tr", "fr" and "th".
        /// </summary>
        private static CultureInfo var_m_English = new CultureInfo("en-US");
        private static CultureInfo var_m_Turkish = new CultureInfo("tr");
        private static CultureInfo var_m_French = new CultureInfo("fr");
        private static CultureInfo var_m_Thai = new CultureInfo("th");

        public static CultureInfo English_Lang
        {
            get {  return var_m_English; }
            set {  var_m_English = value;}           
        }

        public static CultureInfo Turkish_Lang
        {
            get { return var_m_Turkish; }
            set { var_m_Turkish = value; }
        }		
        
        public static CultureInfo French_Lang
		{
			get { return var_m_French; }
            set { var_m_French = value; }
		}
        
        public static CultureInfo Thai_Lang
		{
			get { return var_m_Thai; }
            set { var_m_Thai = value; }
		}
        
        /// <summary>
        /// The backing field is declared near the end of the class, but its 30-slot array already
        /// exists before this getter can first run.
        /// </summary>
        public static string[] LocalUser
		{
			get { return var_LocalUser; }
            set { var_LocalUser = value; }
		}
        
        public static string SearchBy
		{
			get { return var_SearchBy; }
            set { var_SearchBy = value; }
		}
        
        public static string PcUser
		{
			get { return var_PcUser; }
            set { var_PcUser = value; }
		}
        
        public static string ProgName
		{
			get { return var_ProgName; }
            set { var_ProgName = value; }
		}
		
		/// <summary>
		/// Callers are handed the shared string and can replace it with any value, including null.
		/// </summary>
		public static string path
		{
			get { 	return var_path; }
			set {   var_path = value; }
		}
        public static string subscriptionINFO
		{
			get { 	return var_subscriptionINFO; }
			set {   var_subscriptionINFO = value; }
		}
        
	    public static string iscpTask
		{
			get { 	return var_iscpTask; }
			set {   var_iscpTask = value; }
		}
		
		public static string aborted
		{
			get { 	return var_aborted; }
			set {   var_aborted = value; }
		}
		
	    public static string user
		{
			get { 	return var_user; }
			set {   var_user = value; }
		}
		
		public static string dist
		{
			get { 	return var_dist; }
			set {   var_dist = value; }
		}
		
		public static string profileName
		{
			get { 	return var_profileName; }
			set {   var_profileName = value; }
		}
        public static string ManageSiteButton
		{
			get { 	return var_ManageSiteButton; }
			set {   var_ManageSiteButton = value; }
		}
        public static string FirstTime
		{
			get { 	return var_FirstTime; }
			set {   var_FirstTime = value; }
		}
        public static string Edit
		{
			get { 	return var_Edit; }
			set {   var_Edit = value; }
		}
		public static string ICN
		{
			get { 	return var_ICN; }
			set {   var_ICN = value; }
		}
		public static string ACTIVEPATH
		{
			get { 	return var_ACTIVEPATH; }
			set {   var_ACTIVEPATH = value; }
		}
        public static string ClientVer
		{
			get { 	return var_ClientVer; }
			set {   var_ClientVer = value; }
		}
		public static string proURL 
		{
			get { 	return var_proURL; }
			set {   var_proURL = value; }
		}
		
		/// <summary>
		/// Starts at 0; the property applies no range check against any array length.
		/// </summary>
		public static int INDEX
		{
			get { 	return var_INDEX; }
			set {   var_INDEX = value; }
		}
		
		public static bool isClearAllAccess
		{
			get { 	return var_isClearAllAccess; }
			set {   var_isClearAllAccess = value; }
		}

        /// <summary>
        /// This property reads and writes var_engineStatusChanged, so its value starts as false.
        /// </summary>
        public static bool engineStatusChanged
        {
            get { return var_engineStatusChanged; }
            set { var_engineStatusChanged = value; }
        }
		
		public static bool saved
		{
			get { 	return var_saved; }
			set {   var_saved = value; }
		}
		
		/// <summary>
		/// The property name is plural while its field name is singular.
		/// </summary>
		public static bool bShowMessages
		{
			get {	return bShowMessage; } 
			set {   bShowMessage = value; }
		}
		
		/// <summary>
		/// Each bCat property reads and writes only its own field, with no link to the other
		/// category flags.
		/// </summary>
		public static bool bCat1
		{
			get { return var_bCat1; }
            set { var_bCat1 = value; }
		}
		
	    public static bool bCat2
		{
			get { return var_bCat2; }
            set { var_bCat2 = value; }
		}

        public static bool bCat3
		{
			get { return var_bCat3; }
            set { var_bCat3 = value; }
		}   
     
        public static bool bCat4
		{
			get { return var_bCat4; }
            set { var_bCat4 = value; }
		}
        
        public static bool bCat5
		{
			get { return var_bCat5; }
            set { var_bCat5 = value; }
		}
        
        public static bool bCat6
		{
			get { return var_bCat6; }
            set { var_bCat6 = value; }
		}
        
        public static bool bCat7
		{
			get { return var_bCat7; }
            set { var_bCat7 = value; }
		}
        
        public static bool bCat9
		{
			get { return var_bCat9; }
            set { var_bCat9 = value; }
		}
        
        public static bool bCat10
		{
			get { return var_bCat10; }
            set { var_bCat10 = value; }
		}
        
        public static bool bCat11
		{
			get { return var_bCat11; }
            set { var_bCat11 = value; }
		}
        
        public static bool bCat12
		{
			get { return var_bCat12; }
            set { var_bCat12 = value; }
		}
        
        public static bool bCat8
		{
			get { return var_bCat8; }
            set { var_bCat8 = value; }
		}
        
        public static bool bCat13
		{
			get { return var_bCat13; }
            set { var_bCat13 = value; }
		}
       
        public static bool bCat14
		{
			get { return var_bCat14; }
            set { var_bCat14 = value; }
		}		
		
		
        /// <summary>
        /// The getter returns the shared array itself, so writing into its elements changes what
        /// every other caller sees; the setter swaps in a whole new array, which may have a length
        /// other than 1000, so loops should use Length.
        /// </summary>
        public static string[] BList
		{
			get { return var_BList; }
            set { var_BList = value; }
		}
        
        public static string[] WList
		{
			get { return var_WList; }
            set { var_WList = value; }
		}
        
        public static string[] im_exe
		{
			get { return var_im_exe; }
            set { var_im_exe = value; }
		}
		
		public static string[] p2p_exe
		{
			get { return var_p2p_exe; }
            set { var_p2p_exe = value; }
		}
		
        /// <summary>
        /// The setter can replace this 40000-slot array with one of any size.
        /// </summary>
        public static string[] history
		{
			get { return var_history; }
            set { var_history = value; }
		}
        
        public static string[] web
		{
			get { return var_web; }
            set { var_web = value; }
		}
        
        public static string[] category
		{
			get { return var_category; }
            set { var_category = value; }
		}
        
        /// <summary>
        /// Backed by a 20-slot array, indexed from 0 to 19.
        /// </summary>
        public static string[] CpPieInfo
		{
			get { return var_CpPieInfo; }
            set { var_CpPieInfo = value; }
		}
        
        /// <summary>
        /// ProfileNames and Categorys are single strings that start empty, not arrays, unlike the
        /// list properties above.
        /// </summary>
        public static string ProfileNames
		{
			get { return var_ProfileNames; }
		    set { var_ProfileNames = value; }
		}
		
		public static string Categorys
		{
			get { return var_Categorys; }
		    set { var_Categorys = value; }
		}
        
		public static string AppPath
		{
			get { return var_AppPath; }
            set { var_AppPath = value; }
		}
		
		public static bool UserDefinedCategory
		{
			get { return var_userdefinedcategory; }
            set { var_userdefinedcategory = value; }
		}
	    
		public static bool ChatMonMode
		{
			get { return var_ChatMonMode; }
            set { var_ChatMonMode = value; }
		}
	    /// <summary>
	    /// These ArrayLists hold untyped objects, so readers cast each item back to its type, and
	    /// an item of the wrong type fails only at that cast.
	    /// </summary>
	    public static ArrayList  CpAllData
		{
			get { return var_CpAllData; }
            set { var_CpAllData = value; }
		}
		public static ArrayList  CpEachUserInfo
		{
			get { return var_CpEachUserInfo; }
            set { var_CpEachUserInfo = value; }
		}
        
		public static ArrayList  CpAllUserInfo
		{
			get { return var_CpAllUserInfo; }
            set { var_CpAllUserInfo = value; }
		}
		
	    /// <summary>
	    /// Starts as an empty list; the setter can replace it with another list or with null.
	    /// </summary>
	    public static ArrayList  rows
		{
			get { return var_rows; }
            set { var_rows = value; }
		}

        public static ArrayList  singlerow
		{
			get { return var_singlerow; }
            set { var_singlerow = value; }
		}
	   
	    /// <summary>
	    /// Unlike the other string fields declared here without initializers, which start as null,
	    /// var_dist starts as an empty string.
	    /// </summary>
	    private static string var_dist = "";
        private static string var_SearchBy;
        private static string var_PcUser;
        private static string var_ProgName;
        private static bool var_engineStatusChanged = false;
        private static string var_AppPath;
        /// <summary>
        /// With no initializer this flag starts false, the same as var_ChatMonMode.
        /// </summary>
        private static bool var_userdefinedcategory;
        private static bool var_ChatMonMode = false;
        private static ArrayList var_CpAllData = new ArrayList();
        private static ArrayList var_CpEachUserInfo = new ArrayList();
        private static ArrayList var_CpAllUserInfo = new ArrayList();
		/// <summary>
		/// Thirty slots, indexed from 0 to 29, each null until assigned.
		/// </summary>
		private static string[] var_LocalUser = new string[30];
        private static string[] var_CpPieInfo = new string[20];
        private static ArrayList var_rows = new ArrayList();
        private static ArrayList var_singlerow = new ArrayList();

		/// <summary>
		/// Every member is static, so an instance carries no state of its own, and constructing one
		/// neither resets nor changes any stored value.
		/// </summary>
		public GlobalVariable()
		{

		}
	}
}
