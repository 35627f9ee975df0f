using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.DirectoryServices;

namespace WindowsApplication1
{
    public partial class frmReport : Form
    {
       TreeNode node;

       static string[] Exe_EachUser;
       static string[] Exe_User1;
       static string[] Exe_User2;
       static string[] Exe_User3;
       static string[] Exe_User4;
       static string[] Exe_User5;
       static string[] Exe_User6;
       static string[] Exe_User7;
       static string[] Exe_User8;
       static string[] Exe_User9;
       static string[] Exe_User10;

       private frmWait fw;

       private ImageList imageList1;
       private ImageList imageList2;
       private Button button1;
       private Button button8;
       private TabControl tabControl1;
       private TabPage tabPage1;
       private GroupBox groupBox1;
       private DataGridView dataGridView1;
       private TabPage tabPage2;
       private Button btnOpenURL;
       private Button btnClearURL;
       private Button btnClearAllURL;
       private Label label2;
       private ImageList ilFolder;
       private ListView listView1;
       private ColumnHeader columnHeader1;
       private ColumnHeader columnHeader2;
       private ColumnHeader columnHeader3;
       private ColumnHeader columnHeader4;
       private ColumnHeader columnHeader5;
       private Button btnCompleteSummary;
       private GroupBox groupBox2;
       private GroupBox groupBox6;
       private PictureBox pictureBox1;
       private Button btnOpenScreen;
       private Button btnClearScreen;
       private DataGridView dataGridView2;
       private Button btnClearAllScreen;
       private TabPage tabProductivity;
       private GroupBox gbxProductivity;
       private GroupBox groupBoxDate;
       private DateTimePicker dateTimePickerFrom;
       private Label lblToDate;
       private Label lblFromDate;
       private GroupBox groupBoxUser;
       private DateTimePicker dateTimePickerTo;
       private ComboBox cboUsers;
       private Button btnSearch;
       private GroupBox groupBox8;
       private Button btnClearAllProd;
       private GroupBox gBoxUsage;
       private Label lblTitle;
       private DataGridView dGridViewDisplay;
       private Button btnGeneratePie;
       private Button btnCLearProd;
       private TabPage OnlineApp;
       private GroupBox groupBox7;
       private GroupBox groupBox3;
       private GroupBox groupBox5;
       private ListBox lbSession;
       private GroupBox groupBox4;
       private WebBrowser webBrowser1;
       private Label label1;
       private Label label3;
       private GroupBox groupBox9;
       private Button btnClear;
       private Button btnClearAll;
       private TreeView tvFolder;
       private DataGridView dgvIntApp;
       private Button btnClearAll_App;
       private Button btnClear_App;
       private RadioButton rbtnBoth;
       private RadioButton rbtnAllow;
       private RadioButton rbtnBlock;
       private Label label4;
       private TabPage tabIdentityTheft;
       private GroupBox gbxIdentityTheft;
       private DataGridView dataGridViewIdentity;
       private GroupBox gbxPicIdentity;
       private PictureBox pbxIdentityTheft;
       private GroupBox gbxIdTheftSmall;
       private Button btnClearAllIdTheft;
       private Button btnOpenPicIdTheft;
       private Button btnClearIdTheft;
       private TabPage tabPage3;
       private GroupBox groupBox10;
       private Button button2;
       private DataGridView dataGridView3;
       private Button button4;
       private DataGridViewTextBoxColumn Column4;
       private DataGridViewTextBoxColumn Column2;
       private DataGridViewTextBoxColumn Column1;
       private DataGridViewTextBoxColumn Column3;
       private DataGridViewTextBoxColumn Column5;
       private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
       private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
       private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
       private DataGridViewTextBoxColumn Column6;
       private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
       private DataGridViewTextBoxColumn Columns_User;
       private DataGridViewTextBoxColumn Columns_ExeName;
       private DataGridViewTextBoxColumn Columns_ExeDesc;
       private DataGridViewTextBoxColumn Columns_Usage;
       private DataGridViewTextBoxColumn Columns_Percent;
       private DataGridViewTextBoxColumn ClmnUser;
       private DataGridViewTextBoxColumn Clmn_DateTime;
       private DataGridViewTextBoxColumn ClmnKeyWord;
       private DataGridViewTextBoxColumn ClmnApp;
       private DataGridViewTextBoxColumn ClmnPath;
       private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
       private DataGridViewTextBoxColumn Column7;
       private DataGridViewTextBoxColumn Column8;
       private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
       private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
       private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
       private RichTextBox txtLog;
       private System.Windows.Forms.Timer timer1;
       private System.Windows.Forms.Timer timer2;
       private System.Windows.Forms.Timer timer3;
       private DataGridViewTextBoxColumn User;
       private DataGridViewTextBoxColumn _DateTime;
       private DataGridViewTextBoxColumn ProgramName;
       private DataGridViewTextBoxColumn Description;
       private DataGridViewTextBoxColumn DestinatedIP;
       private DataGridViewTextBoxColumn path;
       private Panel panel1;
       private Panel panel2;

       private string compUserName = "";

       AKFunc akf = new AKFunc();

       /// <summary>
       /// Both paths sit under the machine-wide CommonApplicationData folder, so every Windows
       /// user's logs share one location.
       /// </summary>
       string chatPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Zenveno\\" + "iShieldPlus\\Reports\\D\\";
       string chatlogPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Zenveno\\" + "iShieldPlus\\";

       [DllImport("CYcsDecrypt.dll", CallingConvention = CallingConvention.StdCall)]
       static extern void decryptLog(string szLogName, string szLogPath);

       [DllImport("CYcsDecrypt.dll", CallingConvention = CallingConvention.StdCall)]
       static extern string decodeName(string logname, string szRes);

       [DllImport("CYcsDecrypt.dll", CallingConvention = CallingConvention.StdCall)]
       static extern string encodeName(string logname, string szRes);

       ArrayList arlBadWords = new ArrayList();
       ArrayList arl = new ArrayList();

       ArrayList arlDataWeb = new ArrayList();
       ArrayList arlData1Web = new ArrayList();
       ArrayList arlData2Web = new ArrayList();
       ArrayList arlData3Web = new ArrayList();
       ArrayList arlData4Web = new ArrayList();

       ArrayList arlDataScreen = new ArrayList();
       ArrayList arlData1Screen = new ArrayList();
       ArrayList arlData2Screen = new ArrayList();
       ArrayList arlData3Screen = new ArrayList();
       ArrayList arlData4Screen = new ArrayList();

       ArrayList arlDataVideo = new ArrayList();
       ArrayList arlData1Video = new ArrayList();
       ArrayList arlData2Video = new ArrayList();
       ArrayList arlData3Video = new ArrayList();
       ArrayList arlData4Video = new ArrayList();

       int indexStartScreen = 0;
       int indexEndScreen = 10;

       int indexStartVideo = 0;
       int indexEndVideo = 10;

       /// <summary>
       /// The first web page covers files 0 to 19, and each later page adds 10.
       /// </summary>
       int indexShownWeb = 20;
       int indexStartedWeb = 0;

       int j = 0;
       int r = 0;
       int k = 0;
       int s = 0;

       bool finishValidateAllData = false;

       private IContainer components = null;

       public frmReport()
       {
            InitializeComponent();
            LoadInterface();
            correctSize();
        }

        private void LoadInterface()
        {
            try
            {
                this.Text = GlobalVariable.ResxManager.GetString("Report");

                    tabControl1.TabPages[0].Text = GlobalVariable.ResxManager.GetString("WebSceenVideoTab");
                    tabControl1.TabPages[1].Text = GlobalVariable.ResxManager.GetString("ChatTab");
                    tabControl1.TabPages[2].Text = GlobalVariable.ResxManager.GetString("AppMonitor");
                    tabControl1.TabPages[3].Text = GlobalVariable.ResxManager.GetString("OnlineApplications");
                    tabControl1.TabPages[4].Text = GlobalVariable.ResxManager.GetString("WordMon");
                    tabControl1.TabPages[5].Text = GlobalVariable.ResxManager.GetString("IdentityTab");

                    dataGridView1.Columns[0].HeaderText = GlobalVariable.ResxManager.GetString("User");
                    dataGridView1.Columns[1].HeaderText = GlobalVariable.ResxManager.GetString("Date") + " & " + GlobalVariable.ResxManager.GetString("Time");
                    dataGridView1.Columns[2].HeaderText = GlobalVariable.ResxManager.GetString("URLs");
                    dataGridView1.Columns[3].HeaderText = GlobalVariable.ResxManager.GetString("Category");
                    btnCompleteSummary.Text = GlobalVariable.ResxManager.GetString("CompleteReportSummary");
                    btnOpenURL.Text = GlobalVariable.ResxManager.GetString("Open");
                    btnClearURL.Text = GlobalVariable.ResxManager.GetString("Clear"); 
                    btnClearAllURL.Text = GlobalVariable.ResxManager.GetString("ClearAll");

                    dataGridView2.Columns[0].HeaderText = GlobalVariable.ResxManager.GetString("User");
                    dataGridView2.Columns[1].HeaderText = GlobalVariable.ResxManager.GetString("Date") + " & " + GlobalVariable.ResxManager.GetString("Time");
                    dataGridView2.Columns[3].HeaderText = GlobalVariable.ResxManager.GetString("Source");
                    btnOpenScreen.Text = GlobalVariable.ResxManager.GetString("Open");
                    btnClearScreen.Text = GlobalVariable.ResxManager.GetString("Clear"); 
                    btnClearAllScreen.Text = GlobalVariable.ResxManager.GetString("ClearAll");

                    button1.Text = GlobalVariable.ResxManager.GetString("Close");
                    groupBox9.Text = GlobalVariable.ResxManager.GetString("SelectConversation");
                    btnClear.Text = GlobalVariable.ResxManager.GetString("Clear");
                    btnClearAll.Text = GlobalVariable.ResxManager.GetString("ClearAll");

                    groupBox5.Text = GlobalVariable.ResxManager.GetString("SelectSession");
                    groupBox4.Text = GlobalVariable.ResxManager.GetString("Conversation");

                    groupBox8.Text = GlobalVariable.ResxManager.GetString("Search");
                    groupBoxUser.Text = GlobalVariable.ResxManager.GetString("User");
                    groupBoxDate.Text = GlobalVariable.ResxManager.GetString("Date");
                    lblFromDate.Text = GlobalVariable.ResxManager.GetString("From");
                    lblToDate.Text = GlobalVariable.ResxManager.GetString("To");
                    btnSearch.Text = GlobalVariable.ResxManager.GetString("Search");
                    gBoxUsage.Text = GlobalVariable.ResxManager.GetString("Usage");

                    dGridViewDisplay.Columns[0].HeaderText = GlobalVariable.ResxManager.GetString("User");
                    dGridViewDisplay.Columns[1].HeaderText = GlobalVariable.ResxManager.GetString("ApplicationName");
                    dGridViewDisplay.Columns[2].HeaderText = GlobalVariable.ResxManager.GetString("ApplicationDescription");
                    dGridViewDisplay.Columns[3].HeaderText = GlobalVariable.ResxManager.GetString("Usage") + " (hh:mm:ss)";
                    dGridViewDisplay.Columns[4].HeaderText = GlobalVariable.ResxManager.GetString("Percentage") + " (%)";
                    btnGeneratePie.Text = GlobalVariable.ResxManager.GetString("GeneratePie");
                    btnCLearProd.Text = GlobalVariable.ResxManager.GetString("Clear");
                    btnClearAllProd.Text = GlobalVariable.ResxManager.GetString("ClearAll");

                    dgvIntApp.Columns[0].HeaderText = GlobalVariable.ResxManager.GetString("User");
                    dgvIntApp.Columns[1].HeaderText = GlobalVariable.ResxManager.GetString("Date") + " & " + GlobalVariable.ResxManager.GetString("Time");
                    dgvIntApp.Columns[2].HeaderText = GlobalVariable.ResxManager.GetString("ProgramName");
                    dgvIntApp.Columns[3].HeaderText = GlobalVariable.ResxManager.GetString("Description");
                    dgvIntApp.Columns[4].HeaderText = GlobalVariable.ResxManager.GetString("DestinatedIP"); 
                    dgvIntApp.Columns[5].HeaderText = GlobalVariable.ResxManager.GetString("Status");     
                    btnClear_App.Text = GlobalVariable.ResxManager.GetString("Clear");
                    btnClearAll_App.Text = GlobalVariable.ResxManager.GetString("ClearAll");
                    label4.Text = GlobalVariable.ResxManager.GetString("SortInfo");

                    dataGridViewIdentity.Columns[0].HeaderText = GlobalVariable.ResxManager.GetString("User");
                    dataGridViewIdentity.Columns[1].HeaderText = GlobalVariable.ResxManager.GetString("Date") + " & " + GlobalVariable.ResxManager.GetString("Time");
                    dataGridViewIdentity.Columns[2].HeaderText = GlobalVariable.ResxManager.GetString("Keyword");
                    dataGridViewIdentity.Columns[3].HeaderText = GlobalVariable.ResxManager.GetString("ApplicationName");
                    btnOpenPicIdTheft.Text = GlobalVariable.ResxManager.GetString("Open");
                    btnClearIdTheft.Text = GlobalVariable.ResxManager.GetString("Clear");
                    btnClearAllIdTheft.Text = GlobalVariable.ResxManager.GetString("ClearAll");

                    dataGridView3.Columns[0].HeaderText = GlobalVariable.ResxManager.GetString("User");
                    dataGridView3.Columns[1].HeaderText = GlobalVariable.ResxManager.GetString("Date") + " / " + GlobalVariable.ResxManager.GetString("Time");
                    dataGridView3.Columns[2].HeaderText = GlobalVariable.ResxManager.GetString("Application");
                    dataGridView3.Columns[3].HeaderText = GlobalVariable.ResxManager.GetString("WebsiteIP");
                    dataGridView3.Columns[4].HeaderText = GlobalVariable.ResxManager.GetString("PersonalInfo");
                    button4.Text = GlobalVariable.ResxManager.GetString("Clear");
                    button2.Text = GlobalVariable.ResxManager.GetString("ClearAll");

                    // In French, the pie button sizes itself to its text. It is then moved so its
                    // right edge sits 20 pixels left of the Clear button.
                    if (Thread.CurrentThread.CurrentUICulture == GlobalVariable.French_Lang)
                    {
                        btnGeneratePie.AutoSize = true;
                        btnGeneratePie.SetBounds(btnCLearProd.Bounds.X - btnGeneratePie.Width - 20, btnGeneratePie.Bounds.Y, btnGeneratePie.Width, btnGeneratePie.Height);
                    }
            }
            catch (Exception ex) { }
        }


        private void frmReport_Load(object sender, EventArgs e)
        {
            if (GlobalClass.proName == "e-Safe Education @ Home")
            {
            }

            try
            {
                // The wait screen runs on its own thread so it can appear while the reports load
                // on the UI thread.
                Thread eThread = new Thread(startWaitScreen);
                eThread.Start();
            }
            catch { }

            try
            {
                this.Icon = new Icon(GlobalVariable.ACTIVEPATH + "\\" + GlobalVariable.ICN);
            }
            catch (Exception ex) { }

            // timer1 is started last, after the icon is set.
            timer1.Enabled = true;
            Click_OK = false;
        }

        /// <summary>
        /// Loads the reports after the wait screen is up, then closes it. The paging loaders are
        /// called again until a call advances none of them, so every page is listed.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (fw == null || !fw.IsHandleCreated)
                return;
            timer1.Enabled = false;

            int started;
            do
            {
                started = indexStartedWeb + indexStartScreen + indexStartVideo;
                getLSPReport(indexStartedWeb, indexShownWeb);
                getScreenReport(indexStartScreen, indexEndScreen);
                getVideoReport(indexStartVideo, indexEndVideo);
            } while (indexStartedWeb + indexStartScreen + indexStartVideo != started);
            GetOnlineAppReport();
            loadChatTree();
            getProductivityReport();

            try
            {
                // frmWait was created on the wait thread, so killMe must run there through Invoke.
                this.fw.Invoke(new EventHandler(fw.killMe));
            }
            catch
            {
            }
        }

        private void startWaitScreen()
        {
            this.fw = new frmWait();
            Application.Run(this.fw);
        }

        /// <summary>
        /// The layout needs no size fix beyond the French pie button LoadInterface moves.
        /// </summary>
        private void correctSize()
        {
        }

        /// <summary>
        /// The user name before the first ':' of a "user:domain" line.
        /// </summary>
        private string removeDomain(string user)
        {
            if (user == null)
                return null;
            return user.Split(':')[0];
        }

        /// <summary>
        /// One table row for a chat line: rows alternate their background by parity and the bad
        /// words of arlBadWords (which collects repeats) are shown in bold red.
        /// </summary>
        private string checkBadWords(string line, int parity)
        {
            ArrayList words = new ArrayList();
            foreach (string word in arlBadWords)
            {
                string pattern = System.Text.RegularExpressions.Regex.Escape(System.Net.WebUtility.HtmlEncode(word.Trim()));
                if (pattern != "" && !words.Contains(pattern))
                    words.Add(pattern);
            }
            line = System.Net.WebUtility.HtmlEncode(line);
            if (words.Count > 0)
                line = System.Text.RegularExpressions.Regex.Replace(line, String.Join("|", (string[])words.ToArray(typeof(string))), "<b><font color='red'>$0</font></b>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return "<tr style='BACKGROUND-COLOR: " + (parity == 0 ? "#FFFFFF" : "#EEF3FA") + "'><td>" + line + "</td></tr>";
        }

        private void btnCompleteSummary_Click(object sender, EventArgs e)
        {
            frmCateReportSummary summary = new frmCateReportSummary();
            summary.ShowDialog();
        }

        private void GetOnlineAppReport()
        {
            char[] delimiterChar = { ';' };
            char[] delimiterChar2 = { ' ' };
            char[] delimiterChar3 = { ':' };
            string[] words;
            string[] words2, words_Min;
            string Blocked_Allowed;
            String line = "";

            // Each file in this folder is a password-protected zip whose entries hold
            // ';'-separated lines.
            String logPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Zenveno\\" + "iShieldPlus\\Reports\\" + OnlineAppFolder + "\\";

            try
            {
                DirectoryInfo myDir = new DirectoryInfo(logPath);
                FileInfo[] myFileList = myDir.GetFiles();
                foreach (FileInfo fileName in myFileList)
                {
                    FileStream fileStream = new FileStream(logPath + fileName.Name, FileMode.Open, FileAccess.Read);
                    ZipInputStream zipStreamHandler = new ZipInputStream(fileStream);
                    StreamReader sr = new StreamReader(zipStreamHandler, System.Text.Encoding.Default);
                    // The password must be set before the first GetNextEntry call, because the
                    // entries are read and decrypted with it.
                    zipStreamHandler.Password = GlobalClass.getNameofUser;
                    ZipEntry theEntry;

                    try
                    {
                        while ((theEntry = zipStreamHandler.GetNextEntry()) != null)
                        {
                            // The reader is built over the zip stream itself, so this loop reads
                            // the current entry's text line by line until that entry ends.
                            while ((line = sr.ReadLine()) != null)
                            {
                                if (line != null)
                                {
                                    words = line.Split(delimiterChar);
                                    words_Min = words[0].Split(delimiterChar2);
                                    // The User column takes words2[0], the part of field 0 before
                                    // its first ':'. words_Min is split but not used.
                                    words2 = words[0].Split(delimiterChar3);

                                    // Each line must have at least six ';'-separated fields, and
                                    // field 5 holds the status. Any value other than "blocked" is
                                    // shown as Allowed.
                                    if (words[5].Equals("blocked")) Blocked_Allowed = GlobalVariable.ResxManager.GetString("Blocked");
                                    else Blocked_Allowed = GlobalVariable.ResxManager.GetString("Allowed");

                                    //Format the Date and Time
                                    try
                                    {
                                        char[] Date_time = words[1].ToCharArray();
                                        // The log's date field has its last '.' turned into ':'
                                        // and every other '.' into a space, so "2013.05.14.10.30"
                                        // becomes "2013 05 14 10:30", which Convert.ToDateTime can
                                        // parse. If parsing fails, the raw field is shown
                                        // unchanged.
                                        Date_time[words[1].LastIndexOf(".")] = ':';
                                        words[1] = new string(Date_time);

                                        words[1] = words[1].Replace(".", " ");

                                        DateTime j = Convert.ToDateTime(words[1]);
                                        // The "yyy" pattern prints at least three year digits, so
                                        // four-digit years still appear in full.
                                        words[1] = j.ToString("dd-MM-yyy HH:mm");
                                    }
                                    catch { }

                                    // The order of values must match the dgvIntApp columns: user,
                                    // date and time, program, description, destination, status,
                                    // then the archive path.
                                    dgvIntApp.Rows.Add(words2[0],
                                        words[1],
                                        words[2],
                                        words[3],
                                        words[4],
                                        Blocked_Allowed,
                                        logPath + fileName.Name);
                                }
                            }
                        }
                    }
                    catch (ICSharpCode.SharpZipLib.SharpZipBaseException ec){ }
                    // Closing the zip stream also closes the underlying file stream, so the later
                    // Close calls act on streams that are already closed.
                    zipStreamHandler.Close();
                    fileStream.Close();
                    sr.Close();
                }
            }
            catch (Exception ex) { }

            try
            {
                // Rows[0] throws when the grid is empty. The catch then leaves the Clear buttons
                // in their previous state.
                if (dgvIntApp.Rows[0].Cells[0].Value.ToString() != "")
                {
                    btnClear_App.Enabled = true;
                    btnClearAll_App.Enabled = true;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void btnClear_App_Click(object sender, EventArgs e)
        {
            deleteReports(dgvIntApp, 6, false);
        }

        private void btnClearAll_App_Click(object sender, EventArgs e)
        {
            deleteReports(dgvIntApp, 6, true);
        }

        /// <summary>
        /// Returns true only when the folder has no subdirectories and no files.
        /// </summary>
        private bool isDirectoryEmpty(string path)
        {
            string[] s = Directory.GetDirectories(path);

            if (s.Length == 0)
            {
                string[] f = Directory.GetFiles(path);
                return (f.Length == 0);
            }
            else
                return false;
        }

        public void getWebReport()
        {
            try
            {
                DirectoryInfo myDir = new DirectoryInfo(webReportPath);
                FileInfo[] myFileList = myDir.GetFiles();
                int i = 0;

                ArrayList arlData = new ArrayList();
                ArrayList arlData1 = new ArrayList();
                ArrayList arlData2 = new ArrayList();
                ArrayList arlData3 = new ArrayList();
                ArrayList arlData4 = new ArrayList();
                ArrayList arlDataT = new ArrayList();

                arlData.Clear();
                arlData1.Clear();
                arlData2.Clear();
                arlData3.Clear();
                arlData4.Clear();

                foreach (FileInfo fileName in myFileList)
                {
                    FileStream fileStream = new FileStream(webReportPath + fileName.Name, FileMode.Open, FileAccess.Read);
                    ZipInputStream zipStreamHandler = new ZipInputStream(fileStream);
                    StreamReader sr = new StreamReader(zipStreamHandler);
                    zipStreamHandler.Password = GlobalClass.getNameofUser;

                    ZipEntry theEntry;
                    string str;

                    try
                    {
                        while ((theEntry = zipStreamHandler.GetNextEntry()) != null)
                        {
                            // A "_d" entry is read as consecutive lines: user, date, category id,
                            // URL, then one more line that is discarded. The category id is
                            // collected but not used in this report.
                            if (theEntry.Name.ToString().Contains("_d"))
                            {
                                str = sr.ReadLine();

                                arlData.Add(str);
                                arlData1.Add(sr.ReadLine());

                                str = sr.ReadLine();
                                arlData2.Add(str);
                                arlData3.Add(sr.ReadLine());

                                // The archive path is kept with each row so later actions can find
                                // the source file.
                                arlData4.Add(fileStream.Name.ToString());
                                
                                i++;

                                str = sr.ReadLine();
                            }

                            // Names of "_t" entries are only collected here. Their content is not
                            // read.
                            if (theEntry.Name.ToString().Contains("_t"))
                            {
                                arlDataT.Add(theEntry.Name.ToString());
                                continue;
                            }

                        }
                    }
                    catch (Exception exc){ }
                    zipStreamHandler.Close();
                    fileStream.Close();
                }

                i = 0;
                // This condition is equivalent to i < arlData.Count. It relies on arlData1,
                // arlData3 and arlData4 having grown in step with arlData.
                for (i = 0; !(i > arlData.Count - 1); i++)
                {
                    dataGridView1.Rows.Add(removeDomain(arlData[i].ToString()),
                        arlData1[i],
                        arlData3[i],
                        GlobalVariable.ResxManager.GetString("Pornography"),
                        arlData4[i]);
                }
            }
            catch (Exception ex){ }
        }

        public void getLSPReport(int start, int end)
        {
            try
            {
                DirectoryInfo myDir = new DirectoryInfo(lspReportPath);
                FileInfo[] myFileList = myDir.GetFiles();
                int i = 0;

                arlDataWeb.Clear();
                arlData1Web.Clear();
                arlData2Web.Clear();
                arlData3Web.Clear();
                arlData4Web.Clear();

                // The files are paged through indexStartedWeb and indexShownWeb. If fewer than 10
                // files lie beyond the current end, the end is clamped to the file count. For
                // example, with 25 files and an end of 20, the end becomes 25.
                if (myFileList.Length - indexShownWeb < 10)
                {
                    indexShownWeb = myFileList.Length;
                }

                FileStream fileStream = null;
                ZipInputStream zipStreamHandler = null;

                // Both parameters are ignored, and the page window comes from the fields. With 40
                // files, the first call reads files 0–19 and the next call reads 20–29.
                for (int p = indexStartedWeb; p < indexShownWeb; p++)
                {
                    try
                    {
                        fileStream = new FileStream(lspReportPath + myFileList[p].Name, FileMode.Open, FileAccess.Read);
                        zipStreamHandler = new ZipInputStream(fileStream);
                        StreamReader sr = new StreamReader(zipStreamHandler, System.Text.Encoding.Default);
                        zipStreamHandler.Password = GlobalClass.getNameofUser;

                        ZipEntry theEntry;
                        string str;

                        while ((theEntry = zipStreamHandler.GetNextEntry()) != null)
                        {
                            if (theEntry.Name.ToString().Contains("_d"))
                            {
                                str = sr.ReadLine();

                                arlDataWeb.Add(str);
                                arlData1Web.Add(sr.ReadLine());

                                str = sr.ReadLine();
                                arlData2Web.Add(str);
                                arlData3Web.Add(sr.ReadLine());

                                arlData4Web.Add(fileStream.Name.ToString());

                                i++;

                                str = sr.ReadLine();
                            }
                        }
                    }
                    catch
                    {
                        // An archive that cannot be opened or read is skipped, and the next file
                        // is tried.
                        if (fileStream != null) fileStream.Close();
                        continue;
                    }
                    zipStreamHandler.Close();
                    fileStream.Close();
                }

                // The window advances after every call, so calling again loads the next page
                // rather than reloading this one.
                indexStartedWeb = indexShownWeb;
                indexShownWeb = indexShownWeb + 10;

                i = 0;
                for (i = 0; i < arlDataWeb.Count; i++)
                {
                    string cate_Name_Web = "";

                    // The category table is located again for every row. It is the "cate.bin"
                    // entry inside isreoly.bin under the registered ActivePath.
                    string active = GlobalClass.readRegistry("Zenveno", "ActivePath").ToString();

                    var mydir = new DirectoryInfo(active);
                    var myfiles = mydir.GetFiles("isreoly.bin");

                    foreach (var fileName in myfiles)
                    {
                        fileStream = new FileStream(fileName.FullName, FileMode.Open, FileAccess.Read);
                        zipStreamHandler = new ZipInputStream(fileStream);
                        StreamReader sr = new StreamReader(zipStreamHandler, System.Text.Encoding.Default);
                        zipStreamHandler.Password = GlobalClass.getNameofUser;

                        ZipEntry theEntry;
                        while ((theEntry = zipStreamHandler.GetNextEntry()) != null)
                        {
                            if (theEntry.Name.ToString() == "cate.bin")
                            {
                                try
                                {
                                    string Cate_Line = sr.ReadLine();
                                    while (Cate_Line != null)
                                    {
                                        // Each category line has the form "id:name". Only the
                                        // first line whose id matches is used.
                                        string[] Cate_Words = Cate_Line.Split(':');

                                        // Id "99" is rewritten to "14" in the list itself before
                                        // matching, so the row keeps 14 afterwards.
                                        if (arlData2Web[i].ToString().Equals("99"))
                                            arlData2Web[i] = "14";

                                        if (Cate_Words[0] == arlData2Web[i].ToString())
                                        {
                                            cate_Name_Web = Cate_Words[1].Trim();
                                            break;
                                        }
                                        Cate_Line = sr.ReadLine();
                                    }
                                }
                                catch (Exception ec)
                                {
                                }
                            }
                        }
                    }

                    if (arlData3Web[i].ToString().Contains("://"))
                    {
                        int x = arlData3Web[i].ToString().IndexOf("://");
                        int y = arlData3Web[i].ToString().IndexOf("://", (x + 3));

                        if (y != -1)
                        {
                            arlData3Web[i] = arlData3Web[i].ToString().Substring(0, y - x);
                        }
                    }

                    //Format the Date and Time
                    try
                    {
                        string[] words = arlData1Web[i].ToString().Split(' ');
                        string[] words2 = words[0].Split('-');

                        // A date whose first part has fewer than 4 characters is treated as
                        // day-first and reordered. For example, "14-05-2013 10:30:00" becomes
                        // "2013-05-14 10:30:00".
                        if (words2[0].Length < 4)
                            arlData1Web[i] = words2[2] + "-" + words2[1] + "-" + words2[0] + " " + words[1].ToString();
                            
                        DateTime j = Convert.ToDateTime(arlData1Web[i]);
                        arlData1Web[i] = j.ToString("dd-MM-yyy HH:mm:ss");
                    }
                    catch { }

                    // Rows whose category id has no match in the table are not added to the grid.
                    if (cate_Name_Web != "")
                    {
                        dataGridView1.Rows.Add(removeDomain(arlDataWeb[i].ToString()),
                            arlData1Web[i],
                            arlData3Web[i],
                            translateCategoryName(cate_Name_Web),
                            arlData4Web[i]);
                    }
                }
            }
            catch { }
        }
    }
}
