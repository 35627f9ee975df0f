using System;
using System.Windows.Forms;
using System.Collections;
using System.Data.SqlClient;
using System.DirectoryServices;

namespace WindowsApplication1
{
    public partial class frmReport : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each report path is CommonApplicationData plus a fixed subfolder and ends with a
        /// backslash, so a file name can be appended directly.
        /// </summary>
        private static string webReportPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Zenveno\iShieldPlus\Reports\Q\";       
        private static string lspReportPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Zenveno\iShieldPlus\Reports\C\";
        /// <summary>
        /// Same folder as lspReportPath, so files written for either report type land together in
        /// the C folder.
        /// </summary>
        private static string categoryReportPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Zenveno\iShieldPlus\Reports\C\";
        private static string screenReportPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Zenveno\iShieldPlus\Reports\M\";
        private static string videoReportPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Zenveno\iShieldPlus\Reports\P\";
        private static string KeyStrokeReportPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Zenveno\iShieldPlus\Reports\H\";        
        private static string ProductivityReportPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Zenveno\iShieldPlus\Reports\L\";
        private static string DocumentScanReportPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Zenveno\iShieldPlus\Reports\I\";
        private static string PPIReportPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Zenveno\iShieldPlus\Reports\T\";

        /// <summary>
        /// Holds only a folder name, not a full path like the fields above.
        /// </summary>
        private static string OnlineAppFolder = "S";

        /// <summary>
        /// Created once, when the type is first used, and shared by every frmReport instance,
        /// because these fields are static.
        /// </summary>
        private static frmProDetail frmDetail = new frmProDetail();
        private static frmPieChart frmPie = new frmPieChart();

        /// <summary>
        /// All of these lists are static, so their contents stay between openings of the form
        /// unless they are cleared.
        /// </summary>
        private static ArrayList KeyReport = new ArrayList();
        private static ArrayList KeyPPI = new ArrayList();
        private static ArrayList AllData = new ArrayList(); 
 
        private static ArrayList DuplicateUser = new ArrayList();
        private static ArrayList NoDuplicateUser = new ArrayList();
        private static ArrayList DuplicateExe = new ArrayList();
        private static ArrayList NoDuplicateExe = new ArrayList();

        private static ArrayList AllUserInfo = new ArrayList();
        private static ArrayList EachUserInfo = new ArrayList();
        private static ArrayList ArrGridView = new ArrayList();

        private static ArrayList TempArray = new ArrayList();

        private static String pc_user1 = null;
        private static String pc_user2 = null;
        private static String pc_user3 = null;
        private static String pc_user4 = null;
        private static String pc_user5 = null;
        private static String pc_user6 = null;
        private static String pc_user7 = null;
        private static String pc_user8 = null;
        private static String pc_user9 = null;
        private static String pc_user10 = null;
        /// <summary>
        /// Has a fixed size of 20 slots, and any index from 20 up throws.
        /// </summary>
        private static String[] PieInfo = new String[20];

        private static bool Click_OK = false;
        private static bool showmsg = true;

        private static String SelectedUser = "";
        /// <summary>
        /// Before a date range is chosen, both dates are DateTime.MinValue, the default value of a
        /// new DateTime.
        /// </summary>
        private static DateTime fromDate = new DateTime();
        private static DateTime toDate = new DateTime();
    }
}
