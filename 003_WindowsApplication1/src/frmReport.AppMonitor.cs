using System;
using System.Windows.Forms;
using System.Collections;
using System.Data.SqlClient;
using System.DirectoryServices;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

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
        private static ArrayList ExeDescriptions = new ArrayList();
        private static ArrayList UserExeKeys = new ArrayList();

        private static ArrayList AllUserInfo = new ArrayList();
        private static ArrayList EachUserInfo = new ArrayList();
        private static ArrayList FoundArchives = new ArrayList();

        private static ArrayList RecordArchives = new ArrayList();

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

        /// <summary>
        /// Reads every productivity report (password zips, lines of nine ';'-separated fields:
        /// user:domain, date and time, usage in seconds, end date and time, program, internal
        /// name, window title, description, path) into AllData, nine entries a record, with the
        /// archive of each record in RecordArchives, and offers the users found in cboUsers.
        /// </summary>
        private void getProductivityReport()
        {
            AllData.Clear();
            RecordArchives.Clear();
            try
            {
                foreach (FileInfo file in new DirectoryInfo(ProductivityReportPath).GetFiles())
                {
                    FileStream fileStream = new FileStream(ProductivityReportPath + file.Name, FileMode.Open, FileAccess.Read);
                    ZipInputStream zipStreamHandler = new ZipInputStream(fileStream);
                    StreamReader sr = new StreamReader(zipStreamHandler, System.Text.Encoding.Default);
                    zipStreamHandler.Password = GlobalClass.getNameofUser;
                    String line;
                    try
                    {
                        while (zipStreamHandler.GetNextEntry() != null)
                        {
                            while ((line = sr.ReadLine()) != null)
                            {
                                // frmProDetail reads nine entries a record: other lines are skipped.
                                String[] fields = line.Split(';');
                                if (fields.Length != 9)
                                    continue;
                                fields[0] = removeDomain(fields[0]);
                                AllData.AddRange(fields);
                                RecordArchives.Add(fileStream.Name);
                            }
                        }
                    }
                    catch (ICSharpCode.SharpZipLib.SharpZipBaseException) { }
                    zipStreamHandler.Close();
                }
            }
            catch (Exception) { }

            String chosen = cboUsers.Text;
            cboUsers.Items.Clear();
            cboUsers.Items.Add(GlobalVariable.ResxManager.GetString("AllUsers"));
            for (int i = 0; i < AllData.Count; i += 9)
            {
                if (!cboUsers.Items.Contains(AllData[i]))
                    cboUsers.Items.Add(AllData[i]);
            }
            cboUsers.SelectedIndex = Math.Max(0, cboUsers.Items.IndexOf(chosen));
        }

        /// <summary>
        /// Keeps the records of the chosen user (or all users) between the two dates in
        /// EachUserInfo (or AllUserInfo), their archives in FoundArchives, and shows one row per user
        /// and program: usage (hh:mm:ss) and its share of the total.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            fromDate = dateTimePickerFrom.Value.Date;
            toDate = dateTimePickerTo.Value.Date;
            SelectedUser = cboUsers.SelectedIndex > 0 ? cboUsers.Text : "";
            GlobalVariable.SearchBy = SelectedUser == "" ? "all_users" : "each_user";
            GlobalVariable.CpAllData = AllData;
            GlobalVariable.CpAllUserInfo = AllUserInfo;
            GlobalVariable.CpEachUserInfo = EachUserInfo;
            ArrayList found = SelectedUser == "" ? AllUserInfo : EachUserInfo;
            AllUserInfo.Clear();
            EachUserInfo.Clear();
            FoundArchives.Clear();
            for (int i = 0; i < AllData.Count; i += 9)
            {
                DateTime day;
                if (!DateTime.TryParse(AllData[i + 1].ToString(), out day) || day.Date < fromDate || day.Date > toDate || (SelectedUser != "" && AllData[i].ToString() != SelectedUser))
                    continue;
                found.AddRange(AllData.GetRange(i, 9));
                FoundArchives.Add(RecordArchives[i / 9]);
            }

            UserExeKeys.Clear();
            ExeDescriptions.Clear();
            ArrayList usages = new ArrayList();
            int total = 0;
            for (int i = 0; i < found.Count; i += 9)
            {
                int usage = 0;
                int.TryParse(found[i + 2].ToString(), out usage);
                String key = found[i] + ";" + found[i + 4];
                if (!UserExeKeys.Contains(key))
                {
                    UserExeKeys.Add(key);
                    ExeDescriptions.Add(found[i + 7]);
                    usages.Add(0);
                }
                usages[UserExeKeys.IndexOf(key)] = (int)usages[UserExeKeys.IndexOf(key)] + usage;
                total += usage;
            }

            dGridViewDisplay.Rows.Clear();
            for (int r = 0; r < UserExeKeys.Count; r++)
            {
                String[] userExe = UserExeKeys[r].ToString().Split(';');
                int usage = (int)usages[r];
                dGridViewDisplay.Rows.Add(userExe[0], userExe[1], ExeDescriptions[r],
                    String.Format("{0:00}:{1:00}:{2:00}", usage / 3600, usage / 60 % 60, usage % 60),
                    (total == 0 ? 0 : usage * 100.0 / total).ToString("0.00"));
            }
        }

        /// <summary>
        /// The pie shows the first ten rows: PieInfo holds name and share pairs.
        /// </summary>
        private void btnGeneratePie_Click(object sender, EventArgs e)
        {
            PieInfo = new String[20];
            for (int r = 0; r < dGridViewDisplay.Rows.Count && r < 10; r++)
            {
                PieInfo[r * 2] = dGridViewDisplay.Rows[r].Cells[0].Value + " - " + dGridViewDisplay.Rows[r].Cells[1].Value;
                PieInfo[r * 2 + 1] = dGridViewDisplay.Rows[r].Cells[4].Value.ToString();
            }
            GlobalVariable.CpPieInfo = PieInfo;
            frmPie.ShowDialog();
        }

        private void dGridViewDisplay_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            GlobalVariable.PcUser = dGridViewDisplay.Rows[e.RowIndex].Cells[0].Value.ToString();
            GlobalVariable.ProgName = dGridViewDisplay.Rows[e.RowIndex].Cells[1].Value.ToString();
            frmDetail.ShowDialog();
        }

        /// <summary>
        /// Deletes, after confirmation, the archives holding the selected row's records, then
        /// searches again.
        /// </summary>
        private void btnCLearProd_Click(object sender, EventArgs e)
        {
            if (dGridViewDisplay.CurrentCell == null || MessageBox.Show(this, GlobalVariable.ResxManager.GetString("SureDelete"), GlobalClass.proName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            DataGridViewRow row = dGridViewDisplay.Rows[dGridViewDisplay.CurrentCell.RowIndex];
            ArrayList found = SelectedUser == "" ? AllUserInfo : EachUserInfo;
            for (int i = 0; i < found.Count; i += 9)
            {
                if (found[i].Equals(row.Cells[0].Value) && found[i + 4].Equals(row.Cells[1].Value))
                    File.Delete(FoundArchives[i / 9].ToString());
            }
            getProductivityReport();
            btnSearch_Click(sender, e);
        }

        private void btnClearAllProd_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, GlobalVariable.ResxManager.GetString("DeleteAllReportLog"), GlobalClass.proName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                foreach (FileInfo file in new DirectoryInfo(ProductivityReportPath).GetFiles())
                    file.Delete();
            }
            catch (Exception) { }
            getProductivityReport();
            btnSearch_Click(sender, e);
        }
    }
}
