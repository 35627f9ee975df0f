/*
 * Edits per-profile keyword lists and instant-messenger blocking and monitoring options, kept in
 * small text files in the active folder that also live as entries in a settings.bin zip archive.
 * On load it sets the check boxes from the shared GlobalClass.US and GlobalClass.ISP arrays, then
 * reads the block and ignore word lists and the two bapp_s flags, preferring a loose file and
 * falling back to the matching archive entry. The list buttons change only the on-screen lists,
 * and nothing is saved until OK. OK rewrites the keyword file, updates the shared settings and
 * flags, rebuilds the bapp file from the im_exe and p2p_exe arrays, then waits behind a wait
 * screen on its own thread until settings.bin can be opened exclusively. The static se_p2p and
 * se_im fields carry the two flags from load to save.
 */
using System;
using System.IO;
using System.Drawing;
using ICSharpCode.SharpZipLib.Zip;
using System.Windows.Forms;

using System.Threading;


namespace WindowsApplication1
{
    public partial class frmKeyword : Form
    {
        // New feature for Block IM and Word List

        private frmWait fw;
        /// <summary>
        /// Holds the text of the word last picked in either list; the list click handlers set it
        /// and nothing else in this class reads it.
        /// </summary>
        public string WordToUpdate = "";
        /// <summary>
        /// Runs the wait screen's own message loop; OK starts it and closeWaitScreen ends it.
        /// </summary>
        private Thread waitThread;
        /// <summary>
        /// First line of the bapp_s file, read on load; OK writes it back unchanged and uses it to
        /// decide whether loadP2P runs. Being static, it keeps its value between instances of the
        /// form.
        /// </summary>
        private static string se_p2p;
        /// <summary>
        /// Second line of the same file: "1" checks chkBlockIM, and anything else, including null
        /// when no file was found, clears it; OK sets it to "1" or "0" from that box.
        /// </summary>
        private static string se_im;

        public frmKeyword()
        {
            InitializeComponent();

            // This gives chkMonitorIM a first value from slot 10, but frmKeyword_Load sets it
            // again by comparing the untrimmed slot with ISP[18], so the Load result is what the
            // user sees.
            if (GlobalClass.US[10].Trim() == GlobalClass.ISP[4])
            {
                chkMonitorIM.Checked = false;
            }
            else
            {
                chkMonitorIM.Checked = true;
            }

            // Only ever turns checkBox1 on; when the flag is false the designer default,
            // unchecked, stays.
            if (GlobalVariable.UserDefinedCategory)
            {
                checkBox1.Checked = true;
            }

            // Captions are replaced before the form is shown; modifyView switches on
            // GlobalClass.proName, but its only case does nothing.
            LoadInterface();
            modifyView();
        }

        private void LoadInterface()
        {

            // If a lookup throws, the empty catch skips every assignment after it, and those
            // captions keep their designer text.
            try
            {
                this.Text = GlobalVariable.ResxManager.GetString("WordMon");
                groupBox5.Text = GlobalVariable.ResxManager.GetString("WordMonitorTitle2");
                chkBlockIM.Text = GlobalVariable.ResxManager.GetString("BlockIM");
                chkMonitorIM.Text = GlobalVariable.ResxManager.GetString("MonitorIM");
                label2.Text = GlobalVariable.ResxManager.GetString("IMExample");
                groupBox1.Text = GlobalVariable.ResxManager.GetString("Keywords");
                checkBox4.Text = GlobalVariable.ResxManager.GetString("MonitorKeystrokeNDoc");
                checkBox1.Text = GlobalVariable.ResxManager.GetString("BlockSpecificWord");
                groupBox7.Text = GlobalVariable.ResxManager.GetString("WordMon");
                label5.Text = GlobalVariable.ResxManager.GetString("BlockList");
                label6.Text = GlobalVariable.ResxManager.GetString("IgnoreList");
                label3.Text = GlobalVariable.ResxManager.GetString("Keyword");
                label4.Text = GlobalVariable.ResxManager.GetString("Action");
                rdBlock.Text = GlobalVariable.ResxManager.GetString("Block");
                rdAllow.Text = GlobalVariable.ResxManager.GetString("Allow");
                button2.Text = GlobalVariable.ResxManager.GetString("AddWords");
                button3.Text = GlobalVariable.ResxManager.GetString("RemoveWords");
                button1.Text = GlobalVariable.ResxManager.GetString("OK");
                button4.Text = GlobalVariable.ResxManager.GetString("Cancel");
            }


            catch (Exception Ex)
            {
            }



        }
        private void frmKeyword_Load(object sender, EventArgs e)
        {
            try
            {
                // A missing or unreadable icon file is ignored, so the form still opens with its
                // default icon.
                this.Icon = new Icon(GlobalVariable.ACTIVEPATH + "\\" + GlobalVariable.ICN);
            }
            catch (Exception ex)
            {
            }
            // Order matters: getSettings sets checkBox4 first, so updateWordListsEnabled sees both
            // boxes (checkBox1 was set in the constructor) before enabling or disabling the word
            // group.
            getSettings();
            updateWordListsEnabled();
            getWords();


            // OK later writes these arrays into the bapp file, so clearing them here keeps entries
            // from an earlier use of the form out of it unless they are filled again.
            int i = 0;

            // Both arrays are cleared from the start up to their first null entry.
            while (GlobalVariable.im_exe[i] != null)
            {
                GlobalVariable.im_exe[i] = null;
                i++;
            }

            i = 0;
            while (GlobalVariable.p2p_exe[i] != null)
            {
                GlobalVariable.p2p_exe[i] = null;
                i++;
            }

  
            // The loose bapp_s_<profile>.bin in the active folder takes precedence, and the
            // archive is searched only when it is absent. If reading fails, se_p2p and se_im keep
            // whatever they held before, since they are static.
            if (File.Exists(GlobalVariable.ACTIVEPATH + "\\bapp_s_" + GlobalVariable.profileName + ".bin"))
            {
                try
                {
                    StreamReader sr = new StreamReader(GlobalVariable.ACTIVEPATH + "\\bapp_s_" + GlobalVariable.profileName + ".bin");

                    se_p2p = sr.ReadLine();
                    se_im = sr.ReadLine();
                    sr.Close();
                }
                catch
                {
                }
            }
            else
            {
                DirectoryInfo dirInfo = new DirectoryInfo(GlobalVariable.ACTIVEPATH);
                // The exact name yields no entries when the archive is absent, so the loop does
                // nothing and both flags stay as they were.
                FileInfo[] fileInfo = dirInfo.GetFiles("settings.bin");

                foreach (FileInfo fi in fileInfo)
                {
                    FileStream fis = null;
                    try
                    {
                        fis = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
                        ZipInputStream s = new ZipInputStream(fis);
                        // The reader wraps the zip stream, so once GetNextEntry has positioned on
                        // an entry, ReadLine returns that entry's decompressed text.
                        StreamReader sr = new StreamReader(s);
                        s.Password = GlobalClass.getNameofUser;

                        ZipEntry theEntry;
                        while ((theEntry = s.GetNextEntry()) != null)
                        {
                            // Entry names are matched exactly, case included; reading stops at the
                            // first match, and closing the reader also closes the zip stream
                            // beneath it.
                            if (theEntry.Name == "bapp_s_" + GlobalVariable.profileName + ".bin")
                            {
                                se_p2p = sr.ReadLine();
                                se_im = sr.ReadLine();
                                sr.Close();
                                break;
                            }
                        }
                        fis.Dispose();
                    }
                    catch { if (fis != null) fis.Dispose(); }
                }
            }


            // Only the exact string "1" counts as on.
            if (se_im == "1")
            {
                chkBlockIM.Checked = true;
            }
            else
            {
                chkBlockIM.Checked = false;
            }

    
         // Replaces the constructor's value for chkMonitorIM and also sets the shared ChatMonMode,
         // which OK later reads to choose the IM loader.
         if (GlobalClass.US[10] == GlobalClass.ISP[18])
                {
                    chkMonitorIM.Checked = true;
                    GlobalVariable.ChatMonMode = true;
                }
                else
                {
                    chkMonitorIM.Checked = false;
                    GlobalVariable.ChatMonMode = false;
                }
        }




        /// <summary>
        /// checkBox4 is cleared when either slot 11 or slot 68 equals ISP[4]; OK always writes the
        /// same value into both slots, so a save makes them agree.
        /// </summary>
        public void getSettings()
        {
            if (GlobalClass.US[11] == GlobalClass.ISP[4] || GlobalClass.US[68] == GlobalClass.ISP[4])
                checkBox4.Checked = false;
            else
                checkBox4.Checked = true;
        }
        public void getWords()
        {
            // Both lists are rebuilt from scratch, so calling this again does not duplicate words.
            lstBlockWords.Items.Clear();
            lstAllowWords.Items.Clear();
            string sLine;

           if (File.Exists(GlobalVariable.ACTIVEPATH + "\\kwl_" + GlobalVariable.profileName + ".bin"))
            {
                try
                {
                    StreamReader sr = new StreamReader(GlobalVariable.ACTIVEPATH + "\\kwl_" + GlobalVariable.profileName + ".bin");

                    while ((sLine = sr.ReadLine()) != null)
                    {
                        // Each line has the shape OK writes: a four-digit number, " 0 0 ", a
                        // seven-character field, a space, then the word. For "1000 0 0 x x x r
                        // cat", Substring(9, 7) is "x x x r" and Substring(17) is "cat". Only the
                        // field "x x x x" goes to the ignore list, and every other field goes to
                        // the block list. A line shorter than 17 characters makes Substring throw,
                        // and the empty catch then stops reading, keeping the words already added.
                        if (sLine.Substring(9, 7) == "x x x x")
                        {
                            sLine = sLine.Substring(17, sLine.Length - 17);

                            lstAllowWords.Items.Add(sLine.Trim());
                        }
                        else
                        {
                            sLine = sLine.Substring(17, sLine.Length - 17);

                            lstBlockWords.Items.Add(sLine.Trim());
                        }
                    }
                    sr.Close();
                }
                catch { }
            }
            else
            {
                // Mirrors the loose-file branch, parsing the archive entry of the same name in the
                // same line format.
                DirectoryInfo dirInfo = new DirectoryInfo(GlobalVariable.ACTIVEPATH);
                FileInfo[] fileInfo = dirInfo.GetFiles("settings.bin");

                foreach (FileInfo fi in fileInfo)
                {
                    FileStream fis = null;
                    try
                    {
                        fis = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
                        ZipInputStream s = new ZipInputStream(fis);
                        StreamReader sr = new StreamReader(s);
                        s.Password = GlobalClass.getNameofUser;

                        ZipEntry theEntry;
                        while ((theEntry = s.GetNextEntry()) != null)
                        {
                            if (theEntry.Name == "kwl_" + GlobalVariable.profileName + ".bin")
                            {
                                while ((sLine = sr.ReadLine()) != null)
                                {
                                    if (sLine.Substring(9, 7) == "x x x x")
                                    {
                                        sLine = sLine.Substring(17, sLine.Length - 17);

                                        lstAllowWords.Items.Add(sLine.Trim());
                                    }
                                    else
                                    {
                                        sLine = sLine.Substring(17, sLine.Length - 17);

                                        lstBlockWords.Items.Add(sLine.Trim());
                                    }
                                }
                                sr.Close();
                                break;
                            }
                        }
                        fis.Dispose();
                    }
                    catch { if (fis != null) fis.Dispose(); }
                }
            }
        }

        /// <summary>
        /// Only leading spaces are trimmed, so trailing spaces stay in the listed word, although
        /// the duplicate check and the save both trim.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {

            textBox1.Text = textBox1.Text.TrimStart();

            // True means do not add: the box was empty or the word is already in a list, and in
            // both cases the text stays in the box for editing.
            if (!checkWordsIfAlreadyExists())
            {
                if (rdBlock.Checked)
                {
                    lstBlockWords.Items.Add(textBox1.Text);
                }
                else if (rdAllow.Checked)
                {
                    lstAllowWords.Items.Add(textBox1.Text);
                }

                textBox1.Text = "";
            }

            // Remove stays enabled only while a list item is selected, and adding a word does not
            // change the selection.
            if (lstBlockWords.SelectedIndex < 0 && lstAllowWords.SelectedIndex < 0) button3.Enabled = false;
            else button3.Enabled = true;
        }
        /// <summary>
        /// Returns true to refuse the add. Both sides are trimmed and compared ignoring case, so
        /// "Cat " matches a listed "cat". The block list is searched first, so its message wins.
        /// Empty input shows an error and also returns true.
        /// </summary>
        private bool checkWordsIfAlreadyExists()
        {

            string msgbox = "";
            string caption = "";
            MessageBoxButtons button;

            if (textBox1.Text.Trim() == "")
            {
                msgbox = GlobalVariable.ResxManager.GetString("EmptyString");
                caption = GlobalClass.proName;
                button = MessageBoxButtons.OK;
                MessageBox.Show(this, msgbox, caption, button, MessageBoxIcon.Error);
                return true;
            }

            for (int count3 = 0; count3 <= lstBlockWords.Items.Count - 1; count3++)
            {
                if (lstBlockWords.Items[count3].ToString().Trim().Equals(textBox1.Text.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    msgbox = textBox1.Text.Trim() + GlobalVariable.ResxManager.GetString("DefinedInBlock");
                    caption = GlobalClass.proName;
                    button = MessageBoxButtons.OK;
                    MessageBox.Show(this, msgbox, caption, button, MessageBoxIcon.Information);
                    return true;
                }
            }

            for (int count3 = 0; count3 <= lstAllowWords.Items.Count - 1; count3++)
            {
                if (lstAllowWords.Items[count3].ToString().Trim().Equals(textBox1.Text.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    msgbox = textBox1.Text.Trim() + GlobalVariable.ResxManager.GetString("DefinedInAllow");
                    caption = GlobalClass.proName;
                    button = MessageBoxButtons.OK;
                    MessageBox.Show(this, msgbox, caption, button, MessageBoxIcon.Information);
                    return true;
                }
            }

            return false;
        }
            
        private void button1_Click(object sender, EventArgs e)
        {
            // rowCount counts the words in both lists; it matters only when both keyword options
            // are off.
            int rowCount = lstAllowWords.Items.Count + lstBlockWords.Items.Count;

            // With both keyword options off and words present, the user must confirm: No leaves
            // the form open and unchanged, and Yes empties both lists so no words are saved. As a
            // result, the default blockFields below is only ever used with an empty block list.
            if (!checkBox1.Checked && !checkBox4.Checked && rowCount > 0)
            {
                if (DialogResult.No == MessageBox.Show(GlobalVariable.ResxManager.GetString("KeywordWarning"), GlobalClass.proName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }
                else
                {
                    lstBlockWords.Items.Clear();
                    lstAllowWords.Items.Clear();
                }
            }


            // Entry numbers start at 1000 so each has four digits, which keeps the field at
            // character 9 and the word at character 17 for getWords. Past 8999 words the numbers
            // would reach five digits and shift those offsets.
            int i = 1000;
            string blockFields = " 0 0 x x x x ";
            // rows gathers every trimmed word from both lists and is sorted so the file comes out
            // in word order; singlerow receives the finished lines. Both are shared GlobalVariable
            // collections and are cleared first so nothing from an earlier save remains.
            GlobalVariable.rows.Clear();
            GlobalVariable.singlerow.Clear();

            for (int count = 0; count <= (lstBlockWords.Items.Count - 1); count++)
            {
                    GlobalVariable.rows.Add(lstBlockWords.Items[count].ToString().Trim());
            }

            for (int count2 = 0; count2 <= (lstAllowWords.Items.Count - 1); count2++)
            {
                GlobalVariable.rows.Add(lstAllowWords.Items[count2].ToString().Trim());
            }

            GlobalVariable.rows.Sort();


            // The field for block words depends on the two boxes: keystroke box only gives "r x r
            // x", the page box only gives "x x x r", and both give "r x r r". Ignore words always
            // get "x x x x", which is how getWords tells the lists apart.
            if (checkBox4.Checked && !checkBox1.Checked)
                blockFields = " 0 0 r x r x ";

            else if (checkBox1.Checked && !checkBox4.Checked)
                blockFields = " 0 0 x x x r ";

            else if (checkBox1.Checked && checkBox4.Checked)
                blockFields = " 0 0 r x r r ";



            // Each sorted word is looked up in both lists to pick its field. When a word appears
            // once across both lists, as the add check ensures for typed words, it yields one
            // line. Example, page box only, block "dog" and "cat", ignore "ant": "1000 0 0 x x x x
            // ant", "1001 0 0 x x x r cat", "1002 0 0 x x x r dog".
            for (int count = 0; count <= (GlobalVariable.rows.Count - 1); count++)
            {
                for (int count2 = 0; count2 <= (lstBlockWords.Items.Count - 1); count2++)
                {
                    if (GlobalVariable.rows[count].ToString() == lstBlockWords.Items[count2].ToString().Trim())
                    {
                        GlobalVariable.singlerow.Add(i.ToString() + blockFields + GlobalVariable.rows[count].ToString());
                        i++;
                    }
                }

                for (int count2 = 0; count2 <= (lstAllowWords.Items.Count - 1); count2++)
                {
                    if (GlobalVariable.rows[count].ToString() == lstAllowWords.Items[count2].ToString().Trim())
                    {
                        GlobalVariable.singlerow.Add(i.ToString() + " 0 0 x x x x " + GlobalVariable.rows[count].ToString());
                        i++;
                    }
                }

            }


             // UserDefinedCategory follows checkBox1 here, before the file write, so it changes
             // even if the write below fails.
             if (checkBox1.Checked)
             {
              GlobalVariable.UserDefinedCategory = true;
             }
             else
              {

                  GlobalVariable.UserDefinedCategory = false;
              }




            // The keyword file goes to the folder read from the registry value ActivePath, whereas
            // getWords reads from GlobalVariable.ACTIVEPATH. On any exception the message is shown
            // and the handler returns, so none of the settings, flags or bapp files below are
            // saved and the form stays open.
            try
            {
                string _path = GlobalClass.readRegistry("Zenveno", "ActivePath").ToString();
                string _fileName = "kwl_" + GlobalVariable.profileName.Trim() + ".bin";

                StreamWriter sw = new StreamWriter(_path + "\\" + _fileName);

                for (int count = 0; count <= (GlobalVariable.singlerow.Count - 1); count++)
                {
                    try
                    {
                        sw.WriteLine(GlobalVariable.singlerow[count].ToString());
                    }
                    catch { }
                }
                sw.Close();


                AKFunc akFunc = new AKFunc();
                // Hands the new keyword file to SimonAddToZip together with the archive name
                // settings.bin, where getWords looks when no loose file exists.
                akFunc.SimonAddToZip(_fileName, _path, "\\settings.bin");

            }
            catch (Exception ex) 
            {
                MessageBox.Show(ex.Message);
                return;
                }


            
            // Slots 11 and 68 are always set together, to ISP[18] when keystroke monitoring is on
            // and ISP[4] when off, matching the test in getSettings.
            if (checkBox4.Checked)
            {
                GlobalClass.US[11] = GlobalClass.ISP[18];
                GlobalClass.US[68] = GlobalClass.ISP[18];
            }

            
            if (!checkBox4.Checked)
            {
                GlobalClass.US[11] = GlobalClass.ISP[4];
                GlobalClass.US[68] = GlobalClass.ISP[4];
            }

            if (checkBox1.Checked)
            {
                GlobalVariable.UserDefinedCategory = true;
            }

         
            // Slot 10 and ChatMonMode are set as a pair, and ChatMonMode then chooses which IM
            // loader runs below.
            if (chkMonitorIM.Checked)
            {
                GlobalClass.US[10] = GlobalClass.ISP[18];
                GlobalVariable.ChatMonMode = true;
            }
            else
            {
                GlobalClass.US[10] = GlobalClass.ISP[4];
                GlobalVariable.ChatMonMode = false;
            }


            // New feature for Block IM and Word List
            if (chkBlockIM.Checked)
            {
                se_im = "1";
            }
            else
            {
                se_im = "0";
            }

         

            // se_p2p is written first and se_im second, the order frmKeyword_Load reads them; a
            // null se_p2p writes an empty line, which reads back as "" rather than null.
            StreamWriter sw_s = new StreamWriter(GlobalVariable.ACTIVEPATH + "\\bapp_s_" + GlobalVariable.profileName + ".bin");
            try
            {
                sw_s.WriteLine(se_p2p);
                sw_s.WriteLine(se_im);
            }
            catch
            {
            }
            sw_s.Close();
            new AKFunc().SimonAddToZip("bapp_s_" + GlobalVariable.profileName + ".bin", GlobalVariable.ACTIVEPATH, "\\settings.bin");

     


            // Slot 13 is set only when blocking is on; otherwise it is left as it was. With
            // blocking on, loadIMexceldeSupported runs when chat monitoring is on and loadIM when
            // it is off. loadP2P runs whenever se_p2p is "1". With blocking off and se_p2p not
            // "1", no loader runs.
            if (chkBlockIM.Checked)
            {
         
                GlobalClass.US[13] = GlobalClass.ISP[19];


                if (se_p2p == "1")
                {
                    if (GlobalVariable.ChatMonMode)
                        DN_bapp_load.loadIMexceldeSupported();
                    else
                        DN_bapp_load.loadIM();
                    DN_bapp_load.loadP2P();
                }
                else
                {
                    if (GlobalVariable.ChatMonMode)
                        DN_bapp_load.loadIMexceldeSupported();
                    else
                        DN_bapp_load.loadIM();
                }


            }

            else
            {
                if (se_p2p == "1")
                {
                    DN_bapp_load.loadP2P();
                }
                else
                {
                }
            }

            // The bapp file is rebuilt from p2p_exe entries up to the first null, then from every
            // non-null im_exe entry across the whole array.
            StreamWriter sw_m = new StreamWriter(GlobalVariable.ACTIVEPATH + "\\bapp_" + GlobalVariable.profileName + ".bin");
            i = 0;
            while (GlobalVariable.p2p_exe[i] != null)
            {
                try
                {
                    sw_m.WriteLine(GlobalVariable.p2p_exe[i]);
                }
                catch
                {
                }
                i++;
            };
            i = 0;
            while (GlobalVariable.im_exe.Length > i)
            {
                try
                {
                    if (GlobalVariable.im_exe[i] != null)
                    {
                        sw_m.WriteLine(GlobalVariable.im_exe[i]);
                    }
                }
                catch
                {
                }
                i++;
            }
            sw_m.Close();
            new AKFunc().SimonAddToZip("bapp_" + GlobalVariable.profileName + ".bin", GlobalVariable.ACTIVEPATH, "\\settings.bin");

            FileStream fss = null;


            // fss and fi are only used by the lock-wait loop below.
            FileInfo fi = new FileInfo(GlobalVariable.ACTIVEPATH + "\\settings.bin");



            try
            {
                // The wait screen gets its own thread and message loop so it keeps painting while
                // this thread sleeps in the retry loop.
                waitThread = new Thread(new ThreadStart(this.startWaitScreen));
                waitThread.Start();
            }
            catch
            {
            }

            // Retries until settings.bin opens read-write with no sharing, which fails while any
            // other handle has it open. The stream is closed at once in finally. Each failure
            // writes the marker files under the common application data folder and sleeps five
            // seconds before trying again, with no retry limit, so the form stays on this loop
            // while the file is locked.
            while (true)
            {
                try
                {
                    fss = fi.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                }
                catch (IOException)
                {
                    
                    #region FAIL SETTINGS ENCRYPTION
                    // Force return false by writing '0' into LoginOpen file under Common App Data folder
                    try
                    {
                        // Creates an empty file named is when it is absent, and later writes "1"
                        // to PanelOpen; any failure here, such as a missing folder, is ignored and
                        // the wait still happens.
                        if (!File.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Zenveno\\iShieldPlus\\is"))
                        {
                            StreamWriter SW = new StreamWriter(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Zenveno\\iShieldPlus\\is");
                            SW.Close();
                        }

                        StreamWriter SW_LoginOpen = new StreamWriter(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Zenveno\\iShieldPlus\\LoginOpen");
                        SW_LoginOpen.WriteLine("0");
                        SW_LoginOpen.Close();

                        StreamWriter SW_PanelOpen = new StreamWriter(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Zenveno\\iShieldPlus\\PanelOpen");
                        SW_PanelOpen.WriteLine("1");
                        SW_PanelOpen.Close();
                    }
                    catch { }
                    #endregion

                    System.Threading.Thread.Sleep(5000); // Wait for change is in progress

                    continue; // Wait for change is in progress
                }
                finally
                {
                    // finally runs on both break and continue, so the handle from the successful
                    // pass is released before the form closes.
                    if (fss != null) fss.Close();
                }

                break;
            }

            // Closing fires FormClosing, which ends the wait screen.
            Close();
        }

        /// <summary>
        /// Discards every edit, since only OK writes anything.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Removes entries whose trimmed text equals the trimmed box text exactly, case included,
        /// so "Cat" does not remove "cat"; the box text, not the list selection, decides what goes.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            textBox1.Text = textBox1.Text.TrimStart();
            string rm = textBox1.Text;
            for (int count = 0; count <= (lstBlockWords.Items.Count - 1); count++)
            {
                if (rm.Trim() == lstBlockWords.Items[count].ToString().Trim())
                {
                    lstBlockWords.Items.RemoveAt(count);
                }
            }


            for (int count = 0; count <= (lstAllowWords.Items.Count - 1); count++)
            {
                if (rm.Trim() == lstAllowWords.Items[count].ToString().Trim())
                {
                    lstAllowWords.Items.RemoveAt(count);
                }
            }

            if (lstBlockWords.SelectedIndex < 0 && lstAllowWords.SelectedIndex < 0) button3.Enabled = false;
            else button3.Enabled = true;

            textBox1.Text = "";
        }
        /// <summary>
        /// rdNo and rdYes both toggle checkBox1 and the word group together; updateWordListsEnabled
        /// also sets groupBox7.Enabled, so whichever handler runs last decides.
        /// </summary>
        private void rdNo_CheckedChanged(object sender, EventArgs e)
        {
            if (rdNo.Checked)
            {
                checkBox1.Enabled = false;
                groupBox7.Enabled = false;

            }
            else
            {
                checkBox1.Enabled = true;
               groupBox7.Enabled = true;
            }
        }

        private void rdYes_CheckedChanged(object sender, EventArgs e)
        {
            if (rdYes.Checked)
            {
                checkBox1.Enabled =  true;
                groupBox7.Enabled = true;

            }
            else
            {
                checkBox1.Enabled =  false;
                groupBox7.Enabled = false;
            }
        }

        void button9_Click(object sender, EventArgs e)
        {

     
        }

        /// <summary>
        /// Clearing the other list's selection first means at most one item is selected across both
        /// lists, so the box, the action radio and Remove all refer to one word.
        /// </summary>
        private void lstBlockWords_Click(object sender, EventArgs e)
        {
            lstAllowWords.SelectedIndex = -1;

            if (lstBlockWords.SelectedIndex >= 0)
            {
                 textBox1.Text = lstBlockWords.SelectedItem.ToString();
                 rdBlock.Checked = true;
                 WordToUpdate = textBox1.Text;
                 button3.Enabled = true;
            }
        }

        /// <summary>
        /// Mirror of lstBlockWords_Click for the ignore list, setting rdAllow instead.
        /// </summary>
        private void lstAllowWords_Click(object sender, EventArgs e)
        {
            lstBlockWords.SelectedIndex = -1;

            if (lstAllowWords.SelectedIndex >= 0)
            {
                textBox1.Text = lstAllowWords.SelectedItem.ToString();
                rdAllow.Checked = true;
                WordToUpdate = textBox1.Text;
                button3.Enabled = true;
            }
        }

        /// <summary>
        /// Brings the Remove button back in line with the list selection whenever the form regains
        /// focus.
        /// </summary>
        private void frmKeyword_Activated(object sender, EventArgs e)
        {
            if (lstBlockWords.SelectedIndex < 0 && lstAllowWords.SelectedIndex < 0 ) button3.Enabled = false;
            else button3.Enabled = true;
        }

        /// <summary>
        /// Toggles chkBlockIM; the else-if test is always true when reached, so it acts as a plain
        /// else.
        /// </summary>
        private void label10_Click(object sender, EventArgs e)
        {
            if (chkBlockIM.Checked)
            {
                chkBlockIM.Checked = false;
            }
            else if (!chkBlockIM.Checked)
            {
                chkBlockIM.Checked = true;
            }
        }

        /// <summary>
        /// Toggles chkMonitorIM in the same way.
        /// </summary>
        private void label11_Click(object sender, EventArgs e)
        {
            if (chkMonitorIM.Checked)
            {
                chkMonitorIM.Checked = false;
            }
            else if (!chkMonitorIM.Checked)
            {
                chkMonitorIM.Checked = true;
            }
        }


        /// <summary>
        /// Runs on every close, including Cancel: it waits one second, then ends the wait screen.
        /// When OK never started it, closeWaitScreen finds a null thread and does nothing.
        /// </summary>
        private void frmKeyword_FormClosing(object sender, FormClosingEventArgs e)
        {
            Thread.Sleep(1000);
            closeWaitScreen();
        }

        private void frmKeyword_FormClosed(object sender, FormClosedEventArgs e)
        {
            Thread.Sleep(500);
        }


        /// <summary>
        /// Both keyword boxes feed one rule: the word group is enabled while at least one of them
        /// is checked.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            updateWordListsEnabled();
        }

        /// <summary>
        /// Same rule as checkBox4_CheckedChanged.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            updateWordListsEnabled();
        }


        private void updateWordListsEnabled()
        {
            if (!checkBox1.Checked && !checkBox4.Checked)
            {
                groupBox7.Enabled = false;
            }
            else
            {
                groupBox7.Enabled = true;
            }
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Switches on GlobalClass.proName; its single case only breaks, so the view is never
        /// changed.
        /// </summary>
        private void modifyView()
        {
            switch (GlobalClass.proName)
            {
                #region E-Safe Education @ Home
                case "e-Safe Education @ Home":
                    break;
                #endregion
            }
        }


        private void closeWaitScreen()
        {
            try
            {
                // frmWait was created on the wait thread, so killMe must run there through Invoke.
                // If the wait screen was never started, fw is null and the exception is swallowed;
                // a wait thread that has not yet made fw is ended all the same.
                this.fw.Invoke(new EventHandler(fw.killMe));
                this.waitThread.Abort();
            }
            catch
            {
                if (this.waitThread != null) this.waitThread.Abort();
            }
        }
        /// <summary>
        /// Application.Run blocks this wait thread in frmWait's message loop until the form closes;
        /// fw is assigned before the loop starts, and closeWaitScreen reaches it through Invoke.
        /// </summary>
        private void startWaitScreen()
        {
            this.fw = new frmWait();
            Application.Run(this.fw);
        }


    }
}
