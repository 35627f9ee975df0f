/*
 * Shows how many records each category has, read from password-protected zip archives in the
 * category report folder, and lets the user open a detail view per category or delete all report
 * data. On load, timer1 fires once after 50 ms and starts backgroundWorker1. The worker reads
 * every archive into the shared GlobalVariable.category array as four-slot records, cuts each
 * record's first slot at its first colon, and tallies the third slot of each record into
 * per-category counters. From then on, timer2 redraws the count links every second from those
 * counters on the UI thread and enables only links whose count is not zero. Clicking a category
 * name or its count opens a modal frmReportDetail with that label's Tag. Clear All deletes and
 * recreates the history, web and category folders, then empties the shared arrays and counters.
 */
using System;
using System.Windows.Forms;
using System.IO; 
using System.Drawing;
using ICSharpCode.SharpZipLib.Zip;
using System.Security.Cryptography;

namespace WindowsApplication1
{
    public partial class frmCateReportSummary : Form
    {

        /// <summary>
        /// Reports path, rebuilt from the common application-data folder by readReportFolder,
        /// LoadValues and btnClearAll. readReportFolder also appends a folder name and a backslash,
        /// so the value depends on which of these ran last, and readReportFolder writes it on the
        /// worker thread.
        /// </summary>
        private string AppPath;
        /// <summary>
        /// Subfolder names under the reports root. readReportFolder compares its folderName
        /// argument against these to decide which shared array receives the records and how their
        /// lines are stored.
        /// </summary>
        private string HistoryFolder = "R";
        private string BlackListFolder = "S";
        /// <summary>
        /// Only this folder is read for the summary, and its records fill GlobalVariable.category.
        /// </summary>
        private string CategoryFolder = "C";
        private string WebFolder = "Q";

        /// <summary>
        /// Holds the line just read in readReportFolder. Because it is a field rather than a local,
        /// it keeps the last line read after the call returns.
        /// </summary>
        private string data;
        /// <summary>
        /// Slot index used by calculation. It starts at 2, the category-code slot of the first
        /// four-slot record, and steps by 4.
        /// </summary>
        int i = 2;
        /// <summary>
        /// Per-category tallies. calculation raises them on the worker thread, and timer2_Tick and
        /// displayValue read them on the UI thread. They start at zero for each new form and are
        /// reset only by btnClearAll. calculation never zeroes them, so it must run only once per
        /// form instance, which timer1_Tick ensures.
        /// </summary>
        int NonPornVal = 0, PornVal = 0, LingerieVal = 0, HateDVal = 0, DrugVal = 0,
            MurderSVal = 0, WeaponVal = 0, VulgarityVal = 0, SocialNetVal=0,TobaccoAVal = 0, 
            HackingVal = 0, SexHealthVal = 0, GambleVal = 0, DatingVal = 0, BlackVal = 0,
             WhiteVal = 0, UserDefineCatVal = 0;
        /// <summary>
        /// Set by LoadValues: true when the category folder holds no files.
        /// </summary>
        bool noReports;
        bool invalidCharExist = false;
        /// <summary>
        /// Number of history slots written, that is writeIndex after the latest history record.
        /// Each record takes four slots, so three records give 12.
        /// </summary>
        int subTotalH;
        /// <summary>
        /// Number of category slots written so far across all archives, at four per record.
        /// </summary>
        int subTotalC;
        /// <summary>
        /// Number of web slots written so far, updated after every line read in the web branch.
        /// </summary>
        int subTotalW;
        /// <summary>
        /// Number of archives found by the last readReportFolder call, counted before any of them is opened.
        /// </summary>
        int totalFiles = 0;
        /// <summary>
        /// Sum shown on the total link, recomputed only by displayValue. timer2_Tick and the
        /// worker's completion handler compare it against a fresh sum of the counters.
        /// </summary>
        int TotalVal;
         
        /// <summary>
        /// InitializeComponent must run first, since LoadInterface writes into the controls it
        /// creates.
        /// </summary>
        public frmCateReportSummary()
        {
            InitializeComponent();
            LoadInterface();
        }

        /// <summary>
        /// Replaces the designer texts with strings from the shared resource manager. All
        /// assignments share one try, so an exception on any line leaves that control and every
        /// later one with its designer text.
        /// </summary>
        private void LoadInterface()
        {

            try
            {
                this.Text = GlobalVariable.ResxManager.GetString("ReportSummaryTitle");
                label1.Text = GlobalVariable.ResxManager.GetString("CateName");
                label15.Text = GlobalVariable.ResxManager.GetString("Frequency");

                llbNonPorn.Text = GlobalVariable.ResxManager.GetString("NonPornography");
                llbPorn.Text = GlobalVariable.ResxManager.GetString("Pornography");
                llbLingerie.Text = GlobalVariable.ResxManager.GetString("Lingerie");
                llbHateD.Text = GlobalVariable.ResxManager.GetString("HateDiscrimination");
                llbDrug.Text = GlobalVariable.ResxManager.GetString("Drugs");
                llbGamble.Text = GlobalVariable.ResxManager.GetString("Gambling");
                llbDating.Text = GlobalVariable.ResxManager.GetString("Dating");
                llbMurderS.Text = GlobalVariable.ResxManager.GetString("CriminalViolence");
                llbWeaponry.Text = GlobalVariable.ResxManager.GetString("Weaponry");
                llbVulgarity.Text = GlobalVariable.ResxManager.GetString("Vulgarity");
                llbTobaccoA.Text = GlobalVariable.ResxManager.GetString("TobaccoAlcohol");
                llbHacking.Text = GlobalVariable.ResxManager.GetString("HackingProxy");
                llbSexHealth.Text = GlobalVariable.ResxManager.GetString("SexHealth");
                llbWhite.Text = GlobalVariable.ResxManager.GetString("Cate88");
                llbUserDefineCat.Text = GlobalVariable.ResxManager.GetString("UserDefCate");
                llbTotal.Text = GlobalVariable.ResxManager.GetString("TotalURL");
                btnClearAll.Text = GlobalVariable.ResxManager.GetString("ClearAll");
                btnClose.Text = GlobalVariable.ResxManager.GetString("Close");
                lblSocialNet.Text = GlobalVariable.ResxManager.GetString("SocialNet");
            }
            catch (Exception)
            {
                 

            }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {

            Close();

        }

        /// <summary>
        /// Every counter is still zero here, so disableZeroResult greys every count link. Enabling
        /// timer1 defers the loading to its first tick, 50 ms after Load returns.
        /// </summary>
        private void frmCateReportSummary_Load(object sender, EventArgs e)
        {
            disableZeroResult();
            timer1.Enabled = true;
        }

        /// <summary>
        /// True only when the folder has neither subfolders nor files; files are listed only when
        /// there are no subfolders. A missing folder makes Directory.GetDirectories throw, so the
        /// caller must catch that.
        /// </summary>
        private bool isDirectoryEmpty(string path)
        {

            string[] dirs = Directory.GetDirectories(path);
            if (dirs.Length == 0)
            {
                string[] files = Directory.GetFiles(path);
                if (files.Length == 0)
                    return true;

            }
            return false;
        }

        /// <summary>
        /// Only the category folder is read for this summary, into an emptied category array, so
        /// records of an earlier opening are not counted again. Read errors are swallowed, so
        /// counts stay at whatever was loaded.
        /// </summary>
        private void loadValue()
        {

            try
            {
                Array.Clear(GlobalVariable.category, 0, GlobalVariable.category.Length);
                // readReportFolder writes from slot 0 again. The cleared slots after the last
                // record give calculation and removeDomain the null they stop at.
                readReportFolder(CategoryFolder);
            }
            catch (Exception)
            {
                

            }
        }

        /// <summary>
        /// Normalises a date line to dd-MM-yyy HH:mm:ss. The part before the first space is split
        /// on '-'. If its first piece is shorter than four characters, the pieces are reversed so
        /// the year comes first before parsing: a line shaped dd-MM-yyyy hh:mm:ss becomes
        /// yyyy-MM-dd hh:mm:ss.
        /// </summary>
        private string formatDate(string dateStr)
        {
            string newDateStr = dateStr;
            // A null dateStr throws here, outside the try. readReportFolder's outer catch then
            // ends the whole read, after its finally closes the current archive.
            string newDateVal = dateStr.ToString();
            string[] wordsX1;
            string[] wordsX2;
            try
            {
                wordsX1 = newDateVal.Split(' '); wordsX2 = wordsX1[0].Split('-');

                // With no space in the line, wordsX1[1] throws, and the catch returns the line
                // unchanged. A first piece of four or more characters is taken as already
                // year-first and parsed as written.
                if (wordsX2[0].Length < 4) newDateStr = wordsX2[2] + "-" + wordsX2[1] + "-" + wordsX2[0] + " " + wordsX1[1].ToString();

                // Parsing uses the current culture.
                DateTime newDate1 = Convert.ToDateTime(newDateStr);

                // The pattern yyy prints the year with at least three digits, so a four-digit year
                // still prints in full.
                newDateStr = newDate1.ToString("dd-MM-yyy HH:mm:ss");
            }
            catch (Exception)
            {
                // A date it cannot read is kept as written, and its record is still counted.
                return dateStr;
            }

            return newDateStr;

        }

        /// <summary>
        /// Reads every archive in one report folder into a shared array as four-slot records.
        /// writeIndex runs across all archives and entries, so records append one after another
        /// from slot 0, and each zip entry adds at most one record: its first line plus the three
        /// lines after it. The folder name selects the array: history, category (with the second
        /// line passed through formatDate), or otherwise web. Once all archives are read,
        /// removeDomain trims the first slot of every record in all three arrays.
        /// </summary>
        private void readReportFolder(string folderName)
        {

            AppPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Zenveno\iShieldPlus\Reports\";

            int writeIndex = 0;

            // Pauses half a second before listing the folder. This runs on the worker thread,
            // because loadValue is reached only from backgroundWorker1_DoWork_1, so the form stays
            // responsive.
            System.Threading.Thread.Sleep(500);
            try
            {
                AppPath = AppPath + folderName + @"\";

                DirectoryInfo hdDirectoryInWhichToSearch = new DirectoryInfo(AppPath);
                FileInfo[] files = hdDirectoryInWhichToSearch.GetFiles();

                totalFiles = files.Length;

                foreach (FileInfo file in files)
                {
                    // file.Name is the bare file name, so it is re-joined with AppPath
                    // to get the full path.
                    FileStream fileStream = new FileStream(AppPath + file.Name, FileMode.Open, FileAccess.Read);
                    ZipInputStream zipStream = new ZipInputStream(fileStream);
                    StreamReader reader = new StreamReader(zipStream, System.Text.Encoding.Default);
                    // The password is set before the first GetNextEntry call. A wrong password or
                    // a damaged archive raises SharpZipBaseException inside the try below, so only
                    // that archive is skipped and the loop goes on to the next file.
                    zipStream.Password = GlobalClass.getNameofUser;

                    try
                    {
                        ZipEntry entry;

                        // Walks the archive's entries; each pass stores at most one four-slot
                        // record.
                        while ((entry = zipStream.GetNextEntry()) != null)
                        {

                            if (folderName == HistoryFolder)
                            {
                                while ((data = reader.ReadLine()) != null)
                                {
                                    // Trim removes surrounding white space as well as stray
                                    // newlines. ReadLine has already returned non-null inside this
                                    // loop, so the null test below always passes and the entry's
                                    // first line is always taken.
                                    data = data.Replace("\n", "").Trim();
                                    if (data != null)
                                    {
                                        GlobalVariable.history[writeIndex] = data;
                                        writeIndex++;
                                        // The next three lines fill the rest of the record
                                        // whatever they hold. In an entry shorter than four lines,
                                        // null is stored. removeDomain and calculation stop at the
                                        // first null they look at, so any records after that point
                                        // are never visited.
                                        GlobalVariable.history[writeIndex] = reader.ReadLine();
                                        writeIndex++;
                                        GlobalVariable.history[writeIndex] = reader.ReadLine();
                                        writeIndex++;
                                        GlobalVariable.history[writeIndex] = reader.ReadLine();
                                        writeIndex++;
                                        // Stops after one record, leaving any further lines of
                                        // this entry unread.
                                        break;
                                    }

                                }

                                subTotalH = writeIndex;
                            }
                            else if (folderName == CategoryFolder)
                            {
                                while ((data = reader.ReadLine()) != null)
                                {
                                    data = data.Replace("\n", "").Trim();
                                    if (data != null)
                                    {
                                        GlobalVariable.category[writeIndex] = data;
                                        writeIndex++;
                                        // The second slot of a category record is the date line,
                                        // rewritten by formatDate.
                                        GlobalVariable.category[writeIndex] = formatDate(reader.ReadLine());
                                        writeIndex++;
                                        // The third slot is the category code that calculation
                                        // tallies; for example, "3" is counted into DrugVal.
                                        GlobalVariable.category[writeIndex] = reader.ReadLine();
                                        writeIndex++;
                                        GlobalVariable.category[writeIndex] = reader.ReadLine();
                                        writeIndex++;
                                        break;
                                    }

                                }
                                subTotalC = writeIndex;
                            }
                            else
                            {

                                while ((data = reader.ReadLine()) != null)
                                {
                                    data = data.Replace("\n", "").Trim();
                                    if (data != null)
                                    {
                                        // In the web folder only entries whose name contains "_d"
                                        // are stored. Other entries are read to their end and
                                        // nothing from them is kept.
                                        if (entry.Name.ToString().Contains("_d"))
                                        {
                                            // A first line starting with any character that is not
                                            // a letter or digit loses that one character, so
                                            // "#abc" is stored as "abc". A line left empty by Trim
                                            // makes char.IsLetterOrDigit throw
                                            // ArgumentOutOfRangeException, which ends the whole
                                            // read.
                                            if (char.IsLetterOrDigit(data, 0))
                                            {
                                                GlobalVariable.web[writeIndex] = data;
                                            }
                                            else
                                            {
                                                GlobalVariable.web[writeIndex] = data.Substring(1, data.Length - 1);
                                            }
                                            writeIndex++;
                                            GlobalVariable.web[writeIndex] = reader.ReadLine();
                                            writeIndex++;
                                            GlobalVariable.web[writeIndex] = reader.ReadLine();
                                            writeIndex++;
                                            GlobalVariable.web[writeIndex] = reader.ReadLine();
                                            writeIndex++;
                                            break;
                                        }

                                    }
                                    // Set after every line read, including lines of entries that
                                    // are not stored, so it always equals the number of web slots
                                    // written so far.
                                    subTotalW = writeIndex;
                                }
                            }

                        }

                    }
                    catch (ICSharpCode.SharpZipLib.SharpZipBaseException)
                    {
                    }
                    finally
                    {
                        // Any other exception ends the whole call, after the archive is closed.
                        zipStream.Close();
                        fileStream.Close();
                    }

                }

                // Runs only if every archive was read without any exception other than
                // SharpZipBaseException. It trims all three arrays, not just the one filled by
                // this call.
                removeDomain();

            }
            catch
            {
            }

        }

        /// <summary>
        /// Drops the first character of the first slot of each web record, stepping by 4 from slot
        /// 0 until a null slot. An empty string in such a slot would make Substring throw.
        /// </summary>
        private void removeJunkChar()
        {
            int j = 0;
            while (GlobalVariable.web[j] != null)
            {

                GlobalVariable.web[j] = GlobalVariable.web[j].Substring(1, GlobalVariable.web[j].Length - 1);
                j = j + 4;
            }
        }

        /// <summary>
        /// Cuts the first slot of every record in the web, category and history arrays at its first
        /// colon, so "host:8080" becomes "host". Each walk starts at slot 0, steps by 4 and stops
        /// at the first null first slot, so it depends on a null following the last record.
        /// </summary>
        private void removeDomain()
        {
            int j = 0;
            char[] delimiter;
            string[] strArr;
            while (GlobalVariable.web[j] != null)
            {
                if (GlobalVariable.web[j].Contains(":"))
                {
                    delimiter = new char[] { ':' };
                    strArr = GlobalVariable.web[j].Split(delimiter);
                    GlobalVariable.web[j] = strArr[0];
                }
                j = j + 4;
            }

            j = 0;
            while (GlobalVariable.category[j] != null)
            {
                if (GlobalVariable.category[j].Contains(":"))
                {
                    delimiter = new char[] { ':' };
                    strArr = GlobalVariable.category[j].Split(delimiter);
                    GlobalVariable.category[j] = strArr[0];
                }
                j = j + 4;
            }

            j = 0;
            while (GlobalVariable.history[j] != null)
            {
                if (GlobalVariable.history[j].Contains(":"))
                {
                    delimiter = new char[] { ':' };
                    strArr = GlobalVariable.history[j].Split(delimiter);
                    GlobalVariable.history[j] = strArr[0];
                }
                j = j + 4;
            }

        }

        /// <summary>
        /// Tallies the category code in slot 2 of each four-slot record, reading slots 2, 6, 10 and
        /// so on until a null. For example, with codes "3", "8", "3" in slots 2, 6 and 10 and null
        /// at 14, DrugVal becomes 2 and PornVal 1. Codes with no case are stepped over.
        /// </summary>
        private void calculation()
        {

            i = 2;

            while (GlobalVariable.category[i] != null)
            {
                switch (GlobalVariable.category[i])
                {
                    case "1":
                        MurderSVal++;
                        i = i + 4;
                        break;
                    case "2":
                        DatingVal++;
                        i = i + 4;
                        break;
                    case "3":
                        DrugVal++;
                        i = i + 4;
                        break;
                    case "4":
                        GambleVal++;
                        i = i + 4;
                        break;
                    case "5":
                        HackingVal++;
                        i = i + 4;
                        break;
                    case "6":
                        HateDVal++;
                        i = i + 4;
                        break;
                    case "7":
                        LingerieVal++;
                        i = i + 4;
                        break;
                    case "8":
                        PornVal++;
                        i = i + 4;
                        break;
                    case "9":
                        SexHealthVal++;
                        i = i + 4;
                        break;
                    case "10":
                        SocialNetVal++;
                        i = i + 4;
                        break;
                    case "11":
                        TobaccoAVal++;
                        i = i + 4;
                        break;
                    case "12":
                        VulgarityVal++;
                        i = i + 4;
                        break;
                    case "13":
                        WeaponVal++;
                        i = i + 4;
                        break;
                    // Code "99" has a counter but no row of its own; it shows only inside the
                    // total.
                    case "99":
                        BlackVal++;
                        i = i + 4;
                        break;
                    case "14":
                        UserDefineCatVal++;
                        i = i + 4;
                        break;

                    default:
                        i = i + 4;
                        break;
                }
            }

        }

        /// <summary>
        /// Copies the counters to the count links and recomputes TotalVal. The total adds every
        /// tallied counter, including BlackVal and SocialNetVal, but not NonPornVal or WhiteVal.
        /// With DrugVal 2, PornVal 1 and BlackVal 4, the total shows 7.
        /// </summary>
        private void displayValue()
        {
            llbNonPornVal.Text = NonPornVal.ToString();
            llbPornVal.Text = PornVal.ToString();
            llbLingerieVal.Text = LingerieVal.ToString();
            llbHateDVal.Text = HateDVal.ToString();
            llbDrugVal.Text = DrugVal.ToString();
            llbGambleVal.Text = GambleVal.ToString();
            llbDatingVal.Text = DatingVal.ToString();
            llbMurderSVal.Text = MurderSVal.ToString();
            llbWeaponryVal.Text = WeaponVal.ToString();
            llbVulgarityVal.Text = VulgarityVal.ToString();
            llbTobaccoAVal.Text = TobaccoAVal.ToString();
            llbHackingVal.Text = HackingVal.ToString();
            llbSexHealthVal.Text = SexHealthVal.ToString();
            llbWhiteVal.Text = WhiteVal.ToString();
            llbUserDefineCatVal.Text = UserDefineCatVal.ToString();
            TotalVal =
            PornVal + LingerieVal + HateDVal + DrugVal + GambleVal + DatingVal + MurderSVal + WeaponVal + VulgarityVal + TobaccoAVal + HackingVal + SexHealthVal + BlackVal + UserDefineCatVal+SocialNetVal;
            llbTotalVal.Text = TotalVal.ToString();
            lblSocialNetVal.Text = SocialNetVal.ToString();
        }

        /// <summary>
        /// True only for the exact text "0"; " 0" or "00" give false.
        /// </summary>
        private bool IsVal0(string val)
        {

            if (val == "0")
            {
                return true;
            }
            else
            {
                return false;
            }


        }

        /// <summary>
        /// Greys each count link whose counter is zero and enables it otherwise. A disabled link
        /// cannot raise LinkClicked and draws in its DisabledLinkColor. This runs on Load, when
        /// every counter is zero, and then every second from timer2_Tick.
        /// </summary>
        private void disableZeroResult()
        {

            if (NonPornVal.ToString() == "0")
                llbNonPornVal.Enabled = false;
            else llbNonPornVal.Enabled = true;

            if (PornVal.ToString() == "0")
                llbPornVal.Enabled = false;
            else llbPornVal.Enabled = true;

            if (LingerieVal.ToString() == "0")
                llbLingerieVal.Enabled = false;
            else llbLingerieVal.Enabled = true;

            if (HateDVal.ToString() == "0")
                llbHateDVal.Enabled = false;
            else llbHateDVal.Enabled = true;

            if (DrugVal.ToString() == "0")
                llbDrugVal.Enabled = false;
            else llbDrugVal.Enabled = true;

            if (GambleVal.ToString() == "0")
                llbGambleVal.Enabled = false;
            else llbGambleVal.Enabled = true;

            if (DatingVal.ToString() == "0")
                llbDatingVal.Enabled = false;
            else llbDatingVal.Enabled = true;

            if (MurderSVal.ToString() == "0")
                llbMurderSVal.Enabled = false;
            else llbMurderSVal.Enabled = true;

            if (WeaponVal.ToString() == "0")
                llbWeaponryVal.Enabled = false;
            else llbWeaponryVal.Enabled = true;

            if (VulgarityVal.ToString() == "0")
                llbVulgarityVal.Enabled = false;
            else llbVulgarityVal.Enabled = true;

            if (TobaccoAVal.ToString() == "0")
                llbTobaccoAVal.Enabled = false;
            else llbTobaccoAVal.Enabled = true;

            if (HackingVal.ToString() == "0")
                llbHackingVal.Enabled = false;
            else llbHackingVal.Enabled = true;

            if (SexHealthVal.ToString() == "0")
                llbSexHealthVal.Enabled = false;
            else llbSexHealthVal.Enabled = true;

            if (WhiteVal.ToString() == "0")
                llbWhiteVal.Enabled = false;
            else llbWhiteVal.Enabled = true;

            if (UserDefineCatVal.ToString() == "0")
                llbUserDefineCatVal.Enabled = false;
            else llbUserDefineCatVal.Enabled = true;
            
            if (SocialNetVal.ToString() == "0")
                lblSocialNetVal.Enabled = false;
            else lblSocialNetVal.Enabled = true;

            // Uses TotalVal, which only displayValue sets, so displayValue must run first for the
            // total link's state to match its text.
            if (TotalVal.ToString() == "0")
                llbTotalVal.Enabled = false;
            else llbTotalVal.Enabled = true;

        }

        /// <summary>
        /// Sets the form's cursor to the default while the matching count reads "0". Nothing in
        /// these mouse handlers sets any other cursor.
        /// </summary>
        private void llbNonPornVal_MouseMove(object sender, MouseEventArgs e)
        {

            if (llbNonPornVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }

        }

        /// <summary>
        /// Checks the count link's text rather than NonPornVal, so the result follows what is on
        /// screen, including the zeros written by Clear All.
        /// </summary>
        private void llbNonPorn_MouseMove(object sender, MouseEventArgs e)
        {
            if (llbNonPornVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }



        private void llbNonPorn_MouseDown(object sender, MouseEventArgs e)
        {
            if (llbNonPornVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        /// <summary>
        /// Same rule for the porn row, keyed on llbPornVal's text.
        /// </summary>
        private void llbPorn_MouseDown(object sender, MouseEventArgs e)
        {
            if (llbPornVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        private void llbPorn_MouseMove(object sender, MouseEventArgs e)
        {
            if (llbPornVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        private void llbLingerie_MouseDown(object sender, MouseEventArgs e)
        {
            if (llbLingerieVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        private void llbLingerie_MouseMove(object sender, MouseEventArgs e)
        {
            if (llbLingerieVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        private void llbHateD_MouseDown(object sender, MouseEventArgs e)
        {
            if (llbHateDVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        private void llbHateD_MouseMove(object sender, MouseEventArgs e)
        {
            if (llbHateDVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        private void llbDrug_MouseDown(object sender, MouseEventArgs e)
        {
            if (llbDrugVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        private void llbDrug_MouseMove(object sender, MouseEventArgs e)
        {
            if (llbDrugVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        private void llbGamble_MouseDown(object sender, MouseEventArgs e)
        {
            if (llbGambleVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        private void llbGamble_MouseMove(object sender, MouseEventArgs e)
        {
            if (llbGambleVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        private void llbDating_MouseDown(object sender, MouseEventArgs e)
        {
            if (llbDatingVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        private void llbDating_MouseMove(object sender, MouseEventArgs e)
        {
            if (llbDatingVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        private void llbMurderS_MouseDown(object sender, MouseEventArgs e)
        {
            if (llbMurderSVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        private void llbMurderS_MouseMove(object sender, MouseEventArgs e)
        {
            if (llbMurderSVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        /// <summary>
        /// Checks llbWeaponryVal; the designer wires this handler to the llbWeaponry name link.
        /// </summary>
        private void llbWaeponry_MouseDown(object sender, MouseEventArgs e)
        {
            if (llbWeaponryVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        private void llbWaeponry_MouseMove(object sender, MouseEventArgs e)
        {
            if (llbWeaponryVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        /// <summary>
        /// Checks llbVulgarityVal; the designer wires this handler to the llbVulgarity name link.
        /// </summary>
        private void llbValgarity_MouseDown(object sender, MouseEventArgs e)
        {
            if (llbVulgarityVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        private void llbValgarity_MouseMove(object sender, MouseEventArgs e)
        {
            if (llbVulgarityVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        private void llbTobaccoA_MouseDown(object sender, MouseEventArgs e)
        {
            if (llbTobaccoAVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        private void llbTobaccoA_MouseMove(object sender, MouseEventArgs e)
        {
            if (llbTobaccoAVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        private void llbHacking_MouseDown(object sender, MouseEventArgs e)
        {
            if (llbHackingVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        private void llbHacking_MouseMove(object sender, MouseEventArgs e)
        {
            if (llbHackingVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        private void llbWhite_MouseDown(object sender, MouseEventArgs e)
        {
            if (llbWhiteVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        private void llbWhite_MouseMove(object sender, MouseEventArgs e)
        {
            if (llbWhiteVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        /// <summary>
        /// For the total row the check is on llbTotalVal's text, which displayValue and Clear All
        /// set.
        /// </summary>
        private void llbTotal_MouseDown(object sender, MouseEventArgs e)
        {
            if (llbTotalVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        private void llbTotal_MouseMove(object sender, MouseEventArgs e)
        {
            if (llbTotalVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        /// <summary>
        /// Forwards to the name handler so the count and the name open the same detail; the
        /// designer wires llbNonPornVal_LinkClicked_1 to this link.
        /// </summary>
        private void llbNonPornVal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            llbNonPorn_LinkClicked(sender,e);
        }

        /// <summary>
        /// After a Yes, deletes the history, web and category folders with all their contents,
        /// recreates them empty, and resets every count link, shared array and counter. timer2 is
        /// stopped first and is not restarted here, so later ticks do not rewrite the zeroed
        /// labels.
        /// </summary>
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            DialogResult result;
            string sMessageBoxText = GlobalVariable.ResxManager.GetString("DeleteAllWebIncident");
            string sCaption = GlobalClass.proName;
            MessageBoxButtons btnMessageBox = MessageBoxButtons.YesNo;


            result = MessageBox.Show(this, sMessageBoxText, sCaption, btnMessageBox, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {

                timer2.Enabled = false;
                AppPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Zenveno\iShieldPlus\Reports\";




                // All six folder calls share one try. If one throws, for example because a folder
                // is already missing, the remaining deletes and creates are skipped, but the
                // on-screen reset below still happens.
                try
                {


                    Directory.Delete((AppPath + HistoryFolder), true);
                    Directory.Delete((AppPath + WebFolder), true);
                    Directory.Delete((AppPath + CategoryFolder), true);

                    Directory.CreateDirectory((AppPath + HistoryFolder));
                    Directory.CreateDirectory((AppPath + WebFolder));
                    Directory.CreateDirectory((AppPath + CategoryFolder));

                }
                catch
                {
                }

                llbNonPornVal.Text = "0";
                llbPornVal.Text = "0";
                llbLingerieVal.Text = "0";
                llbHateDVal.Text = "0";
                llbDrugVal.Text = "0";
                llbGambleVal.Text = "0";
                llbDatingVal.Text = "0";
                llbMurderSVal.Text = "0";
                llbWeaponryVal.Text = "0";
                llbVulgarityVal.Text = "0";
                llbTobaccoAVal.Text = "0";
                llbHackingVal.Text = "0";
                llbSexHealthVal.Text = "0";
                llbWhiteVal.Text = "0";
                llbUserDefineCatVal.Text = "0";
                llbTotalVal.Text = "0";
                lblSocialNetVal.Text = "0";

                llbNonPornVal.Enabled = false;
                llbPornVal.Enabled = false;
                llbLingerieVal.Enabled = false;
                llbHateDVal.Enabled = false;
                llbDrugVal.Enabled = false;
                llbGambleVal.Enabled = false;
                llbDatingVal.Enabled = false;
                llbMurderSVal.Enabled = false;
                llbWeaponryVal.Enabled = false;
                llbVulgarityVal.Enabled = false;
                llbTobaccoAVal.Enabled = false;
                llbHackingVal.Enabled = false;
                llbSexHealthVal.Enabled = false;
                llbWhiteVal.Enabled = false;
                llbUserDefineCatVal.Enabled = false;
                llbTotalVal.Enabled = false;
                lblSocialNetVal.Enabled = false;


                // Nothing in this form enables Clear All again.
                btnClearAll.Enabled = false;

                // Each array is nulled from slot 0 up to its first null, the same end marker the
                // other walks stop at.
                int j = 0;
                while (GlobalVariable.history[j] != null)
                {
                    GlobalVariable.history[j] = null;
                    j++;
                }
                j = 0;
                while (GlobalVariable.web[j] != null)
                {
                    GlobalVariable.web[j] = null;
                    j++;
                }
                j = 0;
                while (GlobalVariable.category[j] != null)
                {
                    GlobalVariable.category[j] = null;
                    j++;
                }
                NonPornVal = 0;
                PornVal = 0;
                LingerieVal = 0;
                HateDVal = 0;
                DrugVal = 0;
                GambleVal = 0;
                DatingVal = 0;
                MurderSVal = 0;
                WeaponVal = 0;
                VulgarityVal = 0;
                TobaccoAVal = 0;
                HackingVal = 0;
                SexHealthVal = 0;
                BlackVal = 0;
                WhiteVal = 0;
                UserDefineCatVal = 0;
                SocialNetVal = 0;
                TotalVal = 0;

                // Sets the shared GlobalVariable.isClearAllAccess flag; this form itself never
                // reads it.
                GlobalVariable.isClearAllAccess = true;
            }
        }

        /// <summary>
        /// The name link itself is never disabled, so this check on the count's text is what stops
        /// a click on a row with no records.
        /// </summary>
        private void llbNonPorn_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (llbNonPornVal.Text == "0")
            {
                return;
            }

            // The label's Tag, "101" for this row, is passed to the detail form.
            openForm(llbNonPorn.Tag.ToString());
        }

        private void llbPornVal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            llbPorn_LinkClicked(sender, e);
        }

        private void llbLingerieVal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            llbLingerie_LinkClicked(sender, e);
        }

        private void llbHateDVal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            llbHateD_LinkClicked(sender, e);
        }

        private void llbDrugVal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            llbDrug_LinkClicked(sender, e);
        }

        private void llbGambleVal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            llbGamble_LinkClicked(sender, e);
        }

        private void llbDatingVal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            llbDating_LinkClicked(sender, e);
        }

        private void llbMurderSVal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            llbMurderS_LinkClicked(sender, e);
        }

        private void llbWeaponryVal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            llbWeaponry_LinkClicked(sender, e);
        }

        private void llbVulgarityVal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            llbVulgarity_LinkClicked(sender, e);
        }

        private void llbTobaccoAVal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            llbTobaccoA_LinkClicked(sender, e);
        }

        private void llbHackingVal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            llbHacking_LinkClicked(sender, e);
        }

        private void llbWhiteVal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            llbWhite_LinkClicked(sender, e);
        }

        private void llbTotalVal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            llbTotal_LinkClicked(sender, e);
        }

        private void llbPorn_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (llbPornVal.Text == "0")
            {
                return;
            }
            // Tag "8" is the same code that calculation counts into PornVal.
            openForm(llbPorn.Tag.ToString());
        }

        private void llbLingerie_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (llbLingerieVal.Text == "0")
            {
                return;
            }
            openForm(llbLingerie.Tag.ToString());
        }

        private void llbHateD_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (llbHateDVal.Text == "0")
            {
                return;
            }
            openForm(llbHateD.Tag.ToString());
        }

        private void llbDrug_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (llbDrugVal.Text == "0")
            {
                return;
            }
            openForm(llbDrug.Tag.ToString());
        }

        private void llbGamble_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (llbGambleVal.Text == "0")
            {
                return;
            }
            openForm(llbGamble.Tag.ToString());
        }


        private void llbDating_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (llbDatingVal.Text == "0")
            {
                return;
            }
            openForm(llbDating.Tag.ToString());
        }

        private void llbMurderS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (llbMurderSVal.Text == "0")
            {
                return;
            }
            openForm(llbMurderS.Tag.ToString());
        }

        private void llbWeaponry_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (llbWeaponryVal.Text == "0")
            {
                return;
            }
            openForm(llbWeaponry.Tag.ToString());
        }

        private void llbTobaccoA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (llbTobaccoAVal.Text == "0")
            {
                return;
            }
            openForm(llbTobaccoA.Tag.ToString());
        }

        private void llbHacking_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (llbHackingVal.Text == "0")
            {
                return;
            }
            openForm(llbHacking.Tag.ToString());
        }

        /// <summary>
        /// Tag "20" has no case in calculation, so WhiteVal and this count stay 0 and the check
        /// returns early.
        /// </summary>
        private void llbWhite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (llbWhiteVal.Text == "0")
            {
                return;
            }
            openForm(llbWhite.Tag.ToString());
        }

        /// <summary>
        /// The total row passes Tag "all" instead of a category code.
        /// </summary>
        private void llbTotal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (llbTotalVal.Text == "0")
            {
                return;
            }
            openForm(llbTotal.Tag.ToString());
        }

        /// <summary>
        /// ShowDialog blocks here until the detail form closes. Its message loop still delivers
        /// timer2 ticks, so the counts keep updating behind it.
        /// </summary>
        private void openForm(string tag)
        {
            frmReportDetail newfrm = new frmReportDetail(tag);
            newfrm.ShowDialog();
        }

        private void llbVulgarity_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (llbVulgarityVal.Text == "0")
            {
                return;
            }
            openForm(llbVulgarity.Tag.ToString());
        }

        private void llbNonPornVal_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            llbNonPorn_LinkClicked(sender, e);
        }

        /// <summary>
        /// Runs on the worker thread. Listing the category folder throws if the folder is missing.
        /// BackgroundWorker then catches that exception and passes it to RunWorkerCompleted as
        /// e.Error, and calculation does not run. When files exist, missing history and web folders
        /// are created first; loadValue runs in both cases.
        /// </summary>
        private void LoadValues()
        {
            AppPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Zenveno\iShieldPlus\Reports\";
            DirectoryInfo hdDirectoryInWhichToSearch = new DirectoryInfo(AppPath + CategoryFolder);
            if (hdDirectoryInWhichToSearch.GetFiles().Length < 1)
            {
                noReports = true;
            }
            else
            {
                noReports = false;
                if (!Directory.Exists(AppPath + HistoryFolder))
                {
                    try
                    {

                        Directory.CreateDirectory(AppPath + HistoryFolder);
                    }
                    catch
                    {
                    }
                }

                if (!Directory.Exists(AppPath + WebFolder))
                {
                    try
                    {

                        Directory.CreateDirectory(AppPath + WebFolder);
                    }
                    catch
                    {
                    }
                }

                if (!Directory.Exists(AppPath + CategoryFolder))
                {
                    try
                    {

                        Directory.CreateDirectory(AppPath + CategoryFolder);
                    }
                    catch
                    {
                    }
                }
            }

            loadValue();
        }

        /// <summary>
        /// Click handler of the sex-health name link, under the name given in the designer. Its Tag
        /// "9" matches the code counted into SexHealthVal.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (llbSexHealthVal.Text == "0")
            {
                return;
            }

            openForm(llbSexHealth.Tag.ToString());
        }

        private void llbSexHealth_MouseDown(object sender, MouseEventArgs e)
        {
            if (llbSexHealthVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        private void llbSexHealth_MouseMove(object sender, MouseEventArgs e)
        {
            if (llbSexHealthVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        private void llbSexHealthVal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkLabel1_LinkClicked(sender, e);
        }

        /// <summary>
        /// Tag "14" matches the code counted into UserDefineCatVal.
        /// </summary>
        private void llbUserDefineCat_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (llbUserDefineCatVal.Text == "0")
            {
                return;
            }

            openForm(llbUserDefineCat.Tag.ToString());
        }

        private void llbUserDefineCatVal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            llbUserDefineCat_LinkClicked(sender, e);
        }

        /// <summary>
        /// Tag "10" is the code calculation counts into SocialNetVal.
        /// </summary>
        private void lblSocialNet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
       
            if (lblSocialNetVal.Text == "0")     return;
            openForm(lblSocialNet.Tag.ToString());
        }

        private void lblSocialNetVal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            lblSocialNet_LinkClicked(sender,e);
        }

        private void lblSocialNet_MouseMove(object sender, MouseEventArgs e)
        {
            if (lblSocialNetVal.Text == "0") this.Cursor = Cursors.Default;
        }

        private void lblSocialNet_MouseDown(object sender, MouseEventArgs e)
        {
            if (lblSocialNetVal.Text == "0") this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Fires once: it disables itself before starting the worker, since RunWorkerAsync throws
        /// InvalidOperationException if the worker is still busy.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            backgroundWorker1.RunWorkerAsync();

            try
            {
                // The icon, the folder checks and the Clear All state share one try. A missing
                // icon file therefore also skips the folder check and leaves Clear All enabled.
                Icon = new Icon(GlobalVariable.ACTIVEPATH + "\\" + GlobalVariable.ICN);
                // A path of its own: the worker is building its file paths from AppPath.
                string AppPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Zenveno\iShieldPlus\Reports\";
                bool isHTEmpty = isDirectoryEmpty(AppPath + HistoryFolder);
                bool isWDEmpty = isDirectoryEmpty(AppPath + WebFolder);
                bool isCDEmpty = isDirectoryEmpty(AppPath + CategoryFolder);
                // Only the category folder decides the Clear All state: with no files and no
                // subfolders there, the button is disabled.
                if (isCDEmpty)
                {
                    btnClearAll.Enabled = false;
                }

            }
            catch (Exception)
            {


            }
            // timer2 starts after the worker, so its ticks show the counts as calculation raises
            // them.
            timer2.Start();
        }

        /// <summary>
        /// Every second, on the UI thread, repaints the counts from the counters. The comparison
        /// runs before displayValue updates TotalVal, so it catches counters that changed since the
        /// last tick. The left sum includes WhiteVal but leaves out SocialNetVal, so with
        /// SocialNetVal 3 and nothing else changed the sides differ by 3 and refreshForm runs on
        /// every tick.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if ((PornVal + LingerieVal + HateDVal + DrugVal + GambleVal + DatingVal + MurderSVal +
                WeaponVal + VulgarityVal + TobaccoAVal + HackingVal + SexHealthVal + BlackVal + WhiteVal + UserDefineCatVal) != (TotalVal - NonPornVal))
            {
                refreshForm();
            }

            displayValue();
            disableZeroResult();

            // Repaints the form at once rather than waiting for queued paint messages.
            this.Refresh();
        }

        private void frmCateReportSummary_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on a thread-pool thread and touches no controls. Its results reach the screen only
        /// through the counters that timer2_Tick reads.
        /// </summary>
        private void backgroundWorker1_DoWork_1(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            LoadValues();
            calculation();
        }

        /// <summary>
        /// Raised on the UI thread, because RunWorkerAsync was called there from timer1_Tick. It
        /// does not look at e.Error; the same comparison as in timer2_Tick decides whether to
        /// repaint.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

            if ((PornVal + LingerieVal + HateDVal + DrugVal + GambleVal + DatingVal + MurderSVal +
                 WeaponVal + VulgarityVal + TobaccoAVal + HackingVal + SexHealthVal + BlackVal + WhiteVal + UserDefineCatVal) != (TotalVal - NonPornVal))
            {
                refreshForm();
            }
        }

        /// <summary>
        /// Forces an immediate repaint of the form and its child controls.
        /// </summary>
        private void refreshForm()
        {
            this.Refresh();
        }

        /// <summary>
        /// Disposes the worker and stops timer1. timer2 was created in the components container, so
        /// Dispose releases it with the form.
        /// </summary>
        private void frmCateReportSummary_FormClosing(object sender, FormClosingEventArgs e)
        {
            backgroundWorker1.Dispose();
            timer1.Enabled = false;
        }

        /// <summary>
        /// User-defined row: the cursor reset follows llbUserDefineCatVal's text.
        /// </summary>
        private void llbUserDefineCat_MouseMove(object sender, MouseEventArgs e)
        {
            if (llbUserDefineCatVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }

        private void llbUserDefineCat_MouseDown(object sender, MouseEventArgs e)
        {
            if (llbUserDefineCatVal.Text.ToString() == "0")
            {

                this.Cursor = Cursors.Default;


            }
        }


    }
}
