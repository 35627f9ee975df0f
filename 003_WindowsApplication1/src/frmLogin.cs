/*
 * Gates access to a control panel behind a password prompt, and can also carry out a queued task
 * named in GlobalVariable.iscpTask once the right password is typed. The constructor and Load read
 * product and user data, may offer a restart, start a helper process, refuse a second running
 * "iscp" instance and lay out a subscription notice. button1_Click checks the password against
 * GlobalClass.Infos[4], then either runs iscpTask (editing zipped settings, web lists or
 * application lists) and exits, or opens frmControlPanel. Failed attempts build up in
 * GuessedPassword, which is loaded from and saved to a "3gp" file under AppPath and shown after
 * the next correct login. Marker files "is", "LoginOpen" and "PanelOpen" in the product folder
 * under the common application data folder are written and removed along the way.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text;
using System.IO;
using System.IO.Compression;
using ICSharpCode.SharpZipLib.Zip;

namespace WindowsApplication1
{
    /// <summary>
    /// The static fields pw, remainDay, REMAINDAY, tries and staticVar are shared by every
    /// instance, so the failed-attempt count and the parsed remaining days carry over if the form
    /// is created again in the same process.
    /// </summary>
    public class frmLogin : Form
    {
        /// <summary>
        /// Holds the text from txtPassword at the moment OK or Enter was pressed; it is compared to
        /// GlobalClass.Infos[4] and put into the failed-attempt record.
        /// </summary>
        private static string pw;
        /// <summary>
        /// Raw text of GlobalClass.Infos[8]; the value "NULL" selects the layout without a
        /// subscription notice, whatever REMAINDAY holds.
        /// </summary>
        private static string remainDay;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.NotifyIcon niPWDisable;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer tmr_killisApp;
        private System.Windows.Forms.LinkLabel llblSubcriptionInfo;
        /// <summary>
        /// Shared helper for unzipping, adding entries to zip archives and testing file locks
        /// during task processing.
        /// </summary>
        private AKFunc akf = new AKFunc();
        /// <summary>
        /// Each entry is the return3EValue result for one failed attempt. Entries are loaded from
        /// the 3gp file on Load, added on each wrong password, and written back on close.
        /// </summary>
        private ArrayList GuessedPassword = new ArrayList();
        /// <summary>
        /// First line of a TMPAPP file, handed to frmNewUnkApp as its constructor argument.
        /// </summary>
        private string input = "";
        /// <summary>
        /// Counts re-runs of iscpTask after settings.bin could not be read. The post-increment test
        /// lets the values 0, 1 and 2 through, so one form instance makes at most three such
        /// re-runs.
        /// </summary>
        private int taskRetries = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent has to run first because LoadInterface writes captions into the
        /// controls it creates; setSplashImage runs after the AKFunc and product-status calls, so
        /// it sees GlobalClass.proName as it stands after them.
        /// </summary>
        public frmLogin()
        {
            InitializeComponent();
            this.LoadInterface();

            AKFunc ak = new AKFunc();
            ak.getInfos();
            DN_ProductStatus ps = new DN_ProductStatus();
            DN_ProductStatus.checkProduct();
            ak.getisp();
            setSplashImage();
        }

        /// <summary>
        /// Fills the title, group caption, button captions and forgotten-password link from the
        /// resource manager. Any lookup failure is swallowed, which leaves the designer captions in
        /// place.
        /// </summary>
        private void LoadInterface()
        {
            try
            {
                this.Text = GlobalClass.proName + " " + GlobalVariable.ResxManager.GetString("LoginTitle");
                
                this.groupBox2.Text = GlobalVariable.ResxManager.GetString("EnterPW");
                this.btnOK.Text = GlobalVariable.ResxManager.GetString("OK");
                this.btnCancel.Text = GlobalVariable.ResxManager.GetString("Cancel");

                linkLabel1.Text = GlobalVariable.ResxManager.GetString("ForgotPW");
            }
            catch (Exception ex)
            {
                
            }
           
        }

        /// <summary>
        /// Runs the queued task named in GlobalVariable.iscpTask. "AddBlack_" or "AddWhite_"
        /// prefixes add a site to a list, "WriteISL_bapp" and "WriteISL_gapp" show frmNewUnkApp,
        /// and the exact values "DisableEngine" and "EnableEngine" flip the engine flag in the
        /// current profile's settings. The list branch and the other branches exclude each other.
        /// </summary>
        private void iscpTask()
        {
            if (GlobalVariable.iscpTask.Contains("AddBlack_") || GlobalVariable.iscpTask.Contains("AddWhite_"))
            {
                // The target folder is created before extraction. A failed unzip shows its message
                // and returns before AddList, so neither list is touched.
                Directory.CreateDirectory(GlobalVariable.ACTIVEPATH + @"\ismode");
                try
                {
                    akf.Unzip(GlobalVariable.ACTIVEPATH + @"\ismode.bin", GlobalVariable.ACTIVEPATH + @"\ismode");
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                    return;
                }
                // The prefix is tested again only to choose the file: "AddBlack_" appends to
                // bbl.bin, anything else here appends to bwl.bin.
                if (GlobalVariable.iscpTask.Contains("AddBlack_"))
                    AddList("bbl.bin");                
                else
                    AddList("bwl.bin");
            }
            else
            {
                // This branch reads TMPAPP from ACTIVEPATH, while button1_Click reads TMPAPP from
                // the common application data folder. Any read or dialog error is ignored.
                if (GlobalVariable.iscpTask.Contains("WriteISL_bapp") || GlobalVariable.iscpTask.Contains("WriteISL_gapp"))
                {
                    try
                    {
                        StreamReader tmpApp = new StreamReader(GlobalVariable.ACTIVEPATH + @"\" + "TMPAPP");
                        input = tmpApp.ReadLine();
                        tmpApp.Close();
                        frmNewUnkApp secondForm = new frmNewUnkApp(input);
                        secondForm.ShowDialog();
                    }
                    catch (Exception exc)
                    {

                    }
                }
                // Unlike the list tasks, these two task names must match exactly rather than by
                // Contains.
                if(GlobalVariable.iscpTask == "DisableEngine"||GlobalVariable.iscpTask == "EnableEngine")
                {
                    ArrayList FileContent = new ArrayList();
                    System.Threading.Thread.Sleep(1000);
                    // The profile name is lowercased so that it matches the entry name inside
                    // settings.bin; for example, "Adult" from getCurrentProfile gives the entry
                    // "wat_adult.bin". It is also kept in GlobalVariable.profileName.
                    string profileName = getCurrentProfile().ToLower();
                    string watLine = "";
                    GlobalVariable.profileName = profileName;
                    DirectoryInfo hdDirectoryInWhichToSearch = new DirectoryInfo(GlobalVariable.ACTIVEPATH);
                    // The search uses the exact file name. When settings.bin is missing the array
                    // is empty, the loop body never runs, and the notifications at the end of the
                    // loop are skipped as well.
                    FileInfo[] filesInDir = hdDirectoryInWhichToSearch.GetFiles("settings.bin");
                    foreach (FileInfo foundFile in filesInDir)
                    {
                        StreamReader sr = null;
                        try
                        {
                            FileStream fileStreamIn = new FileStream(foundFile.FullName, FileMode.Open, FileAccess.Read);
                            ZipInputStream zipInStream = new ZipInputStream(fileStreamIn);
                            sr = new StreamReader(zipInStream);
                            // The archive password is set after the reader is wrapped around the
                            // zip stream but before the first GetNextEntry call, which is when
                            // entries are decrypted.
                            zipInStream.Password = GlobalClass.getNameofUser;
                            ZipEntry zE;
                            while ((zE = zipInStream.GetNextEntry()) != null)
                            {
                                // Entries whose names differ from the profile's wat file are
                                // skipped; the reader moves on to the next entry.
                                if (zE.Name == "wat_" + profileName + ".bin")
                                {
                                    // The whole matching entry is read into FileContent; only its
                                    // first line is changed, and the rest is written back
                                    // unchanged.
                                    while ((watLine = sr.ReadLine()) != null)
                                    {
                                        FileContent.Add(watLine);
                                    }
                                    // The new state comes from the current first line, not from
                                    // which of the two task names was given. A line containing
                                    // ENABLE becomes DISABLE, and any other line has DISABLE
                                    // replaced by ENABLE. GlobalClass.US[0] is set to match. An
                                    // empty entry makes FileContent[0] throw, which goes to the
                                    // outer catch.
                                    if (FileContent[0].ToString().Contains("ENABLE"))
                                    {
                                        FileContent[0] = FileContent[0].ToString().Replace("ENABLE", "DISABLE");
                                        GlobalClass.US[0] = "DISABLE";
                                    }
                                    else
                                    {
                                        FileContent[0] = FileContent[0].ToString().Replace("DISABLE", "ENABLE");
                                        GlobalClass.US[0] = "ENABLE";
                                    }
                                    // The edited lines go to a loose file of the same entry name
                                    // in ACTIVEPATH, overwriting any earlier one. SimonAddToZip
                                    // then takes that file into settings.bin.
                                    StreamWriter sw = new StreamWriter(GlobalVariable.ACTIVEPATH + @"\" + "wat_" + profileName + ".bin");//edit disable enable
                                    int i = 0;
                                    try
                                    {
                                        while (i < FileContent.Count)
                                        {
                                            sw.WriteLine(FileContent[i].ToString());
                                            i++;
                                        }
                                    }
                                    catch (Exception exc)
                                    {
                                    }
                                    sw.Close();
                                    sr.Close();

                                    // Polls the lock up to three times, one second apart. After
                                    // the third wait the zip update proceeds even if the file is
                                    // still locked.
                                    int lockWaits = 0;
                                    while (akf.FileIsLocked(GlobalVariable.ACTIVEPATH + @"\" + "settings.bin") && lockWaits < 3)
                                    {
                                        System.Threading.Thread.Sleep(1000);
                                        lockWaits++;
                                    }

                                    // The arguments are the entry name, the folder holding the
                                    // loose file, and the archive name with a leading backslash;
                                    // BackUpISLSettings and copyListFiles use the same pattern.
                                    akf.SimonAddToZip("wat_" + profileName + ".bin", GlobalVariable.ACTIVEPATH, @"\" + "settings.bin");
                                    try
                                    {
                                        // Writes "1" and then the profile name, in its original
                                        // casing, to profileflag. If this fails, the method waits
                                        // two seconds and runs the whole task again from the
                                        // start.
                                        StreamWriter sww = new StreamWriter(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Zenveno\iShieldPlus\profileflag");
                                        sww.WriteLine("1");
                                        sww.WriteLine(getCurrentProfile());
                                        sww.Close();
                                    }
                                    catch (Exception exc)
                                    {
                                        System.Threading.Thread.Sleep(2000);
                                        iscpTask();
                                    }
                                    // Stops at the first matching entry, so a duplicate entry name
                                    // later in the archive is never read.
                                    break;
                                }
                            }
                            // Reached when no entry matched; it closes the reader and with it the
                            // zip and file streams beneath it.
                            sr.Close();
                        }
                        catch
                        {
                            // If settings.bin cannot be read, marker files are written and the
                            // task is retried after 5 seconds, at most three times. LoginOpen is
                            // set to "0" and PanelOpen to "1".
                            if (sr != null)
                                sr.Close();
                            try
                            {
                                // The "is" marker is created only if absent, while LoginOpen and
                                // PanelOpen are rewritten on every failed read.
                                if (!File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Zenveno\iShieldPlus\is"))
                                {
                                    StreamWriter isMarker = new StreamWriter(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Zenveno\iShieldPlus\is");
                                    isMarker.Close();
                                }

                                StreamWriter lOpen = new StreamWriter(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Zenveno\iShieldPlus\LoginOpen");
                                lOpen.WriteLine("0");
                                lOpen.Close();

                                StreamWriter pOpen = new StreamWriter(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Zenveno\iShieldPlus\PanelOpen");
                                pOpen.WriteLine("1");
                                pOpen.Close();
                                System.Threading.Thread.Sleep(5000);
                                if (taskRetries++ < 3)
                                    iscpTask();
                            }
                            catch
                            { }                            
                        }
                        // These three calls run once per found settings.bin, after the read either
                        // succeeded or failed; they do not depend on whether the toggle was
                        // written.
                        GlobalVariable.engineStatusChanged = true;
                        akf.notifyEngineDisabled();
                        akf.setEnableProfileOnReboot();
                    }
                }
            }
        }

        /// <summary>
        /// Joins the application fields with "; " into one line, in the order exe name, internal
        /// name, description, destination IP, access date and access time, and appends it to the
        /// given ISL file inside settings.bin. Failures of the backup are ignored. The finally
        /// block always removes the PanelOpen and LoginOpen markers and ismode.bin, each behind its
        /// own try so one failed delete does not stop the next.
        /// </summary>
        internal void AddApp(string fileName, string exeName, string exeInternal, string exeDescription, string DestinatedIP, string accessDate, string accessTime)
        {
            try
            {
                try
                {                                    
                    BackUpISLSettings(exeName 
                        + "; "+ exeInternal 
                        + "; "+ exeDescription 
                        + "; "+ DestinatedIP 
                        + "; "+ accessDate
                        + "; "+ accessTime
                        , fileName);
                }
                catch (Exception exc)
                { }
            }
            finally
            {
                if (File.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Zenveno\iShieldPlus\PanelOpen"))
                {
                    try
                    {
                        File.Delete(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Zenveno\iShieldPlus\PanelOpen");
                    }
                    catch
                    {
                    }
                }

                if (File.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Zenveno\iShieldPlus\LoginOpen"))
                {
                    try
                    {
                        File.Delete(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Zenveno\iShieldPlus\LoginOpen");
                    }
                    catch
                    {
                    }
                }

                if (File.Exists(GlobalVariable.ACTIVEPATH + @"\ismode.bin"))
                {
                    try
                    {
                        File.Delete(GlobalVariable.ACTIVEPATH + @"\ismode.bin");
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Extracts settings.bin into a settingsISL folder, copies the archive itself into that
        /// folder, appends the line to the extracted file and adds that file back into the copy.
        /// The copy then overwrites settings.bin and the folder is removed. If anything throws
        /// first, the original settings.bin is not overwritten and the folder may remain;
        /// FormClosed deletes it.
        /// </summary>
        private void BackUpISLSettings(string line, string fileName)
        {
            try
            {
                Directory.CreateDirectory(GlobalVariable.ACTIVEPATH + @"\settingsISL");
                akf.Unzip(GlobalVariable.ACTIVEPATH + @"\settings.bin", GlobalVariable.ACTIVEPATH + @"\settingsISL");
                string settingsFile = GlobalVariable.ACTIVEPATH + @"\settings.bin";
                string settingsCopy = GlobalVariable.ACTIVEPATH + @"\settingsISL\" + "settings.bin";

                System.IO.File.Copy(settingsFile, settingsCopy, true);

                //append file ISL line
                StreamWriter sw = System.IO.File.AppendText(GlobalVariable.ACTIVEPATH + @"\settingsISL\" + fileName);
                sw.WriteLine(line);
                sw.Close();

                // fileName is expected to be ISLbapp.bin or ISLgapp.bin; any other name takes the
                // ISLgapp.bin branch.
                if (fileName == "ISLbapp.bin")
                    akf.SimonAddToZip("ISLbapp.bin", GlobalVariable.ACTIVEPATH + @"\settingsISL", @"\" + "settings.bin");
                else
                    akf.SimonAddToZip("ISLgapp.bin", GlobalVariable.ACTIVEPATH + @"\settingsISL", @"\" + "settings.bin");

                //clear settingsISL FOLDER
                System.IO.File.Copy(settingsCopy, settingsFile, true);
                Directory.Delete(GlobalVariable.ACTIVEPATH + @"\settingsISL", true);
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Adds the site named in the task string to the black or white list in the extracted
        /// ismode folder, unless it is already in either list, and shows a confirmation. The ismode
        /// folder is deleted at the end in every case.
        /// </summary>
        private void AddList(string fileName)
        {
            string site;

            int tracker = 0;

            // The site is the task text with the prefix removed; for example, "AddBlack_" followed
            // by a host gives just the host.
            if (GlobalVariable.iscpTask.Contains("AddBlack_"))
                site = GlobalVariable.iscpTask.Replace("AddBlack_", "");
            else
                site = GlobalVariable.iscpTask.Replace("AddWhite_", "");

            if (site.Contains("http://www."))
                site = site.Replace("http://www.", "");
            if (site.Contains("http://"))
                site = site.Replace("http://", "");
            // Drops a single trailing slash. An empty site makes Substring receive a negative
            // start and throw.
            if (site.Substring(site.Length - 1, 1) == "/")
            {
                site = site.Substring(0, site.Length - 1);
            }
            // Both lists are always loaded, whichever one is being added to, so that a site
            // present in either list is refused. The files fill the fixed arrays
            // GlobalVariable.WList and BList from index 0; a file with more lines than an array
            // can hold throws, the throw is caught, and only the leading lines are loaded.
            StreamReader sr = new StreamReader(GlobalVariable.ACTIVEPATH + @"\ismode\bwl.bin");
            try
            {
                string whiteLine = sr.ReadLine();

                while (whiteLine != null)
                {
                    GlobalVariable.WList[tracker] = whiteLine;
                    whiteLine = sr.ReadLine();
                    tracker++;
                }
            }
            catch { }
            sr.Close();

            tracker = 0;
            StreamReader srr = new StreamReader(GlobalVariable.ACTIVEPATH + @"\ismode\bbl.bin");
            try
            {
                string blackLine = srr.ReadLine();

                while (blackLine != null)
                {
                    GlobalVariable.BList[tracker] = blackLine;
                    blackLine = srr.ReadLine();
                    tracker++;
                }

            }
            catch { }
            srr.Close();
           
            bool proceed = true;

            // Exact, case-sensitive comparison against every slot. Empty slots never match a real
            // site. Both loops run, so a site found in both lists shows two messages.
            for (int tr = 0; tr <= GlobalVariable.BList.Length - 1; tr++)
            {
                if (GlobalVariable.BList[tr] == site)
                {
                    MessageBox.Show(GlobalVariable.ResxManager.GetString("DefinedBlack"), GlobalClass.proName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    proceed = false;
                    break;
                }
            }

            for (int tr2 = 0; tr2 <= GlobalVariable.WList.Length - 1; tr2++)
            {
                if (GlobalVariable.WList[tr2] == site)
                {
                    MessageBox.Show(GlobalVariable.ResxManager.GetString("DefinedWhite"), GlobalClass.proName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    proceed = false;
                    break;
                }
            }

            if (proceed)
            { 
                try
                {
                    // The site is appended to the extracted list file, which is copied into
                    // ACTIVEPATH and then added back into ismode.bin by copyListFiles.
                    StreamWriter sw = System.IO.File.AppendText(GlobalVariable.ACTIVEPATH + @"\ismode\" + fileName);
                    sw.WriteLine(site);
                    sw.Close();

                    string listCaption;
                    if (fileName == "bbl.bin")
                    {
                        listCaption = GlobalVariable.ResxManager.GetString("BlackList");
                    }
                    else
                    {
                        listCaption = GlobalVariable.ResxManager.GetString("WhiteList");
                    }

                    string extractedListFile = GlobalVariable.ACTIVEPATH + @"\ismode\" + fileName;
                    string listFile = GlobalVariable.ACTIVEPATH + @"\" + fileName;

                    System.IO.File.Copy(extractedListFile, listFile, true);
                    
                    copyListFiles(fileName);

                    // For the French culture, the IsAddedInto text carries "%" for the list
                    // caption and "@" for the product name. Other cultures build the sentence by
                    // concatenation instead.
                    if (Thread.CurrentThread.CurrentUICulture == GlobalVariable.French_Lang)
                    {
                        string tmpVal = GlobalVariable.ResxManager.GetString("IsAddedInto").Replace("%", listCaption);
                        tmpVal = tmpVal.Replace("@", GlobalClass.proName);
                        MessageBox.Show(site + Environment.NewLine + Environment.NewLine + tmpVal, GlobalClass.proName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show(site + Environment.NewLine + Environment.NewLine + GlobalVariable.ResxManager.GetString("IsAddedInto") + GlobalClass.proName + " " + listCaption, GlobalClass.proName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    
                }
                catch (Exception exc)
                { }
            }

            try
            {
                // Removes the extracted folder whether or not the site was added. A failed delete
                // is ignored.
                Directory.Delete(GlobalVariable.ACTIVEPATH + @"\ismode", true);
            }
            catch (Exception exc)
            { }
        }

        /// <summary>
        /// Puts the updated list file back into ismode.bin. On any exception the method calls
        /// itself again, so it returns only once the add succeeds.
        /// </summary>
        private void copyListFiles(string fileName)
        {
            try
            {
              if (fileName == "bbl.bin")
                akf.SimonAddToZip("bbl.bin", GlobalVariable.ACTIVEPATH, @"\ismode.bin");
              else
                akf.SimonAddToZip("bwl.bin", GlobalVariable.ACTIVEPATH, @"\ismode.bin");
            }
            catch (Exception exceptx)
            {
                copyListFiles(fileName);
            }                                                         
        }

        /// <summary>
        /// Handles OK and Enter. If the typed text matches GlobalClass.Infos[4] exactly, a pending
        /// task is run and the app exits, or the control panel is opened. A wrong non-empty entry
        /// is recorded and the retrieval link may appear; an empty entry gets a prompt.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            AKFunc f = new AKFunc();
            pw = txtPassword.Text;
            // Case-sensitive equality with the stored password; no trimming is applied to the
            // typed text.
            if (pw == GlobalClass.Infos[4])
            {
                // AppPath is assigned in frmLogin_Load, so this path is formed only after Load has
                // run.
                if (File.Exists(GlobalVariable.AppPath + @"\loadcbo"))
                {
                    try
                    {
                        File.Delete(GlobalVariable.AppPath + @"\loadcbo");
                    }
                    catch { }
                }

                // Creates or truncates the empty "is" marker before any task runs.
                StreamWriter sww1 = new StreamWriter(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Zenveno\\iShieldPlus\\is");
                sww1.Close();

                try
                {
                    StreamWriter sResident = new StreamWriter(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Zenveno\\iShieldPlus\\LoginOpen");
                    sResident.WriteLine("0");
                    sResident.Close();
                }
                catch (Exception exc)
                {
                }

                // A null task, like "ViewScanForm", falls through to the attempt summary and the
                // control panel.
                if (GlobalVariable.iscpTask != null)
                {
                    // The form is hidden while frmNewUnkApp is shown modally, and TMPAPP is
                    // deleted after the dialog closes. The task is not "ViewScanForm", so iscpTask
                    // still runs next, and its own WriteISL branch reads TMPAPP from ACTIVEPATH
                    // instead.
                    if (GlobalVariable.iscpTask.Contains("WriteISL_bapp") || GlobalVariable.iscpTask.Contains("WriteISL_gapp"))
                    {
                        try
                        {
                            StreamReader tmpApp = new StreamReader(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Zenveno\\iShieldPlus\\" + "TMPAPP");
                            input = tmpApp.ReadLine();
                            tmpApp.Close();
                            this.Hide();
                            frmNewUnkApp secondForm = new frmNewUnkApp(input);
                            secondForm.ShowDialog();                            
                            File.Delete(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Zenveno\\iShieldPlus\\" + "TMPAPP");
                        }
                        catch (Exception exc)
                        {
                        }
                    }
                    // Any task other than "ViewScanForm" is run here, the "is" marker is removed,
                    // and the application exits without opening the control panel.
                    if (GlobalVariable.iscpTask != "ViewScanForm")
                    {
                        iscpTask();
                        if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Zenveno\iShieldPlus\is"))
                        {
                            try
                            {
                                File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Zenveno\iShieldPlus\is");
                            }
                            catch { }
                        }
                        CancelButton_Click();
                        return;
                    }

                }
                try
                {
                    // The loop ends only when indexing past the last entry throws, and the summary
                    // is shown from inside that catch. With two stored attempts it lists "1." and
                    // "2.", and index 2 throws and triggers the message. With none, index 0 throws
                    // at once, the outer catch takes it, and nothing is shown.
                    int n = 0;
                    string Passwords = GlobalVariable.ResxManager.GetString("AttemptedPW1") + Environment.NewLine + GlobalVariable.ResxManager.GetString("AttemptedPW2") + Environment.NewLine + Environment.NewLine;

                    if (GuessedPassword[n] != null)
                    {
                        try
                        {                          
                            while(GuessedPassword[n]!=null)
                            {
                                // Each stored value is passed through return3DValue before it is
                                // numbered and listed.
                                Passwords = Passwords + (n + 1) + ".  " + f.return3DValue(GuessedPassword[n].ToString()) + "\n";
                                n++;
                            }
                        }
                        catch (Exception exception)
                        {
                            // lstLgn under AppPath holds the user name on its first line and the
                            // last login on its second; AppPath ends with a backslash, so plain
                            // concatenation forms the path.
                            if (System.IO.File.Exists(GlobalVariable.AppPath + "lstLgn"))
                            {
                                System.IO.StreamReader reader = new System.IO.StreamReader(GlobalVariable.AppPath + "lstLgn");
                                string userName = reader.ReadLine();
                                string lastLogin = reader.ReadLine();
                                reader.Close();

                                Passwords = Passwords + System.Environment.NewLine +
                                    GlobalVariable.ResxManager.GetString("AttemptedPW3") + " " + userName + " " +
                                    GlobalVariable.ResxManager.GetString("AttemptedPW4") + " " + lastLogin;
                                Passwords.Normalize();
                            }
                            // The failed-attempt record puts "% " before the date and "@ " before
                            // the time; here "%" and "@" in the assembled text are replaced with
                            // the AttemptedPW5 and AttemptedPW4 strings.
                            Passwords = Passwords.Replace("%", GlobalVariable.ResxManager.GetString("AttemptedPW5"));
                            Passwords = Passwords.Replace("@", " " + GlobalVariable.ResxManager.GetString("AttemptedPW4"));

                            // Null characters are removed before display.
                            MessageBox.Show(Passwords.Replace("\0", ""), GlobalClass.proName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                                         
                            // Deleting the 3gp file and clearing the list means each batch of
                            // attempts is shown once. With the list empty, StoreGuessedPassword
                            // writes nothing on close.
                            if (File.Exists(GlobalVariable.AppPath + "3gp"))
                                File.Delete(GlobalVariable.AppPath + "3gp");                               

                            GuessedPassword.Clear();
                        }
                    }           
                }
                catch (Exception exc)
                { }

                // staticVar gives other code a way to reach this hidden form. ShowDialog blocks
                // this handler until the control panel closes.
                staticVar = this;
                this.Hide();
                frmControlPanel controlPan = new frmControlPanel();
                controlPan.ShowDialog();
            }

            else if (txtPassword.Text != "")
            {
                // Records a failed attempt: tries rises, and an encoded "text% date@ time" record
                // is added to GuessedPassword.
                if (txtPassword.Text != GlobalClass.Infos[4])
                {
                    MessageBox.Show(GlobalVariable.ResxManager.GetString("InvalidPW"), GlobalClass.proName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tries++;
                    GuessedPassword.Add(f.return3EValue(pw + "% " + DateTime.Now.ToShortDateString() + "@ " + DateTime.Now.ToShortTimeString()));
                    // tries is static and the test is for equality, so the retrieval link is
                    // offered when the count reaches exactly 3; later failures do not repeat it.
                    if (tries == 3)
                    {
                        DN_PWRetrieval pwr = new DN_PWRetrieval();
                        if (DN_PWRetrieval.PW_Retrieval())
                        {
                            // Same layout choice as in Load, but 14 pixels taller: the form grows
                            // from 351 to 365 and the group from 48 to 62 to fit the link, which
                            // moves to (5, 43) while the subscription label is hidden. When the
                            // notice is shown, the group becomes 99 high and the form 402.
                            if (remainDay == "NULL" || REMAINDAY > 14)
                            {
                                Size = new Size(300, 365);
                                groupBox2.Size = new Size(287, 62);
                                llblSubcriptionInfo.Visible = false;
                                linkLabel1.Location = new Point(5, 43);
                            }
                            else
                            {
                                groupBox2.Size = new System.Drawing.Size(287, 99);
                                this.Size = new System.Drawing.Size(301, 402);
                            }
                            linkLabel1.Visible = true;
                            // For French the link is right-aligned inside groupBox2 with a 5-pixel
                            // margin, keeping its own width and vertical position.
                            if(Thread.CurrentThread.CurrentUICulture == GlobalVariable.French_Lang)
                                linkLabel1.SetBounds(groupBox2.Bounds.X + groupBox2.Width - linkLabel1.Width - 5, linkLabel1.Bounds.Y, linkLabel1.Width, linkLabel1.Height);
                        }
                    }
                    // The box is cleared and refocused, and return skips the rest of the handler.
                    this.txtPassword.Text = "";
                    this.txtPassword.Focus();
                    return;
                }

                // sLogin's reply is stripped of null characters and then checked in order: a
                // trimmed exact match with UserDetails[4] opens the panel, a trimmed
                // case-insensitive match with UserDetails[5] counts as a wrong password,
                // "invalid_reg" (untrimmed) exits, and connection-error text gets a fixed message.
                // Anything else is shown as it came back.
                string loginDetail = f.sLogin(txtPassword.Text);
                loginDetail = loginDetail.Replace("\0", "");
                if (loginDetail.Trim() == GlobalClass.UserDetails[4])
                {                    
                    staticVar = this;

                    this.Hide();

                    try
                    {
                        // LoginOpen is deleted before the panel opens; a failed delete is ignored.
                        if (File.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Zenveno\\iShieldPlus\\LoginOpen"))
                        {                            
                            File.Delete(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Zenveno\\iShieldPlus\\LoginOpen");
                        }
                    }
                    catch (Exception exc) { }

                    frmControlPanel controlPan = new frmControlPanel();
                    controlPan.ShowDialog();
                }
                else if (loginDetail.Trim().ToLower() == GlobalClass.UserDetails[5].ToLower())
                {
                    MessageBox.Show(GlobalVariable.ResxManager.GetString("InvalidPW"), GlobalClass.proName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tries++;                    
                    // This branch offers retrieval at a count of 2, and the earlier branch at 3;
                    // both share the same static counter.
                    if (tries == 2)
                    {
                        DN_PWRetrieval pwr = new DN_PWRetrieval();
                        if (DN_PWRetrieval.PW_Retrieval())
                        {
                            linkLabel1.Visible = true;
                        }
                    }
                    this.txtPassword.Text = "";
                    this.txtPassword.Focus();
                }
                else if (loginDetail == "invalid_reg")
                {
                    MessageBox.Show(GlobalVariable.ResxManager.GetString("InvalidReg"), GlobalClass.proName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // An invalid registration ends the application after the warning.
                    Application.Exit();
                }
                else if (loginDetail.Contains("error_conn") || loginDetail.Contains("Unable to connect"))
                    MessageBox.Show(GlobalVariable.ResxManager.GetString("UnableCon1") + Environment.NewLine + GlobalVariable.ResxManager.GetString("UnableCon2"), GlobalClass.proName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show(loginDetail, GlobalClass.proName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Empty input is neither counted as an attempt nor recorded.
                MessageBox.Show(GlobalVariable.ResxManager.GetString("EmptyPWCorrect"), GlobalClass.proName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Console.WriteLine("");
        }

        /// <summary>
        /// The Cancel button ends the whole application, not just this form.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            CancelButton_Click();            
        }

        private void CancelButton_Click()
        {                                   
            Application.Exit();
        }

        /// <summary>
        /// Static initializers run once, when the type is first used, so proName and the resource
        /// culture at that moment fix these texts. Info2 ends with the activate text and info3 with
        /// the renew text.
        /// </summary>
        private static string subcriptionInfo1 = GlobalClass.proName + " " + GlobalVariable.ResxManager.GetString("SubcriptionInfo1");
        private static string subcriptionInfo2 = GlobalVariable.ResxManager.GetString("SubcriptionInfo2") + Environment.NewLine + GlobalVariable.ResxManager.GetString("SubcriptionInfoActivate");
        private static string subcriptionInfo3 = GlobalVariable.ResxManager.GetString("SubcriptionInfo2") + Environment.NewLine + GlobalVariable.ResxManager.GetString("SubcriptionInfoRenew");

        /// <summary>
        /// Starts at 100 so that when Infos[8] is "NULL", "query error" or not a number, the value
        /// stays above 14 and above 0: no notice is shown and OK stays enabled.
        /// </summary>
        private static int REMAINDAY = 100;

        /// <summary>
        /// Handles is_upd first, which may exit, then sets the icon, starts the helper, sets
        /// AppPath, and exits if two or more "iscp" processes are running. Otherwise it loads the
        /// remaining days and past attempts and lays out the form.
        /// </summary>
        private void frmLogin_Load(object sender, EventArgs e)
        {
            StreamReader sr = null;
            string upgradeState = "";
            try
            {
                // When is_upd's first line is "2", both answers write "3" back and exit. OK also
                // forces an immediate reboot after a two-second pause. An empty file makes
                // ReadLine return null, and the resulting Trim failure is swallowed, so Load
                // continues.
                if (File.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Zenveno\\iShieldPlus\\is_upd"))
                {
                    sr = new StreamReader(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Zenveno\\iShieldPlus\\is_upd");
                    upgradeState = sr.ReadLine().Trim();
                    sr.Close();
                    
                    if ("2".Equals(upgradeState))
                    {
                        if (DialogResult.OK.Equals(MessageBox.Show(GlobalVariable.ResxManager.GetString("RestartPrompt"), GlobalClass.proName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question)))
                        {
                            try
                            {
                                StreamWriter sw = new StreamWriter(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Zenveno\\iShieldPlus\\is_upd");
                                sw.WriteLine("3");
                                sw.Close();
                                System.Threading.Thread.Sleep(2000);
                                System.Diagnostics.Process.Start("shutdown", "-r -f -t 0");
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            StreamWriter sw = new StreamWriter(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Zenveno\\iShieldPlus\\is_upd");
                            sw.WriteLine("3");
                            sw.Close();                            
                        }
                        Application.Exit();
                        return;
                    }
                }
            }
            catch
            {}

            try
            {
                // If the icon file cannot be loaded, the form keeps its designer icon.
                this.Icon = new Icon(GlobalVariable.ACTIVEPATH + "\\" + GlobalVariable.ICN);
            }
            catch(Exception exc)
            { }

            // Run_iSApplication uses only ACTIVEPATH, so it can run before AppPath is assigned
            // below. AppPath ends with a backslash, and later paths such as AppPath + "3gp" rely
            // on that.
            Run_iSApplication();

            GlobalVariable.AppPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Zenveno\iShieldPlus\";
            
            int howManyIO = 0;
            try
            {
                // Counts processes whose name is exactly "iscp". Enumeration errors are swallowed
                // and leave the count where it stopped.
                Process[] procTemp = Process.GetProcesses();
                string processName = "";                

                foreach (Process process in procTemp)
                {
                    processName = process.ProcessName;
                    if (processName == "iscp")
                        howManyIO++;
                }
            }
            catch { }
            
            // With two or more, the app exits; the "already open" message appears only when no
            // task was queued.
            if (howManyIO > 1)
            {
                if(GlobalVariable.iscpTask == null)
                    if (Thread.CurrentThread.CurrentUICulture.Equals(GlobalVariable.French_Lang))
                        MessageBox.Show(GlobalVariable.ResxManager.GetString("CPOpened").Replace("iShield Plus", GlobalClass.proName), GlobalClass.proName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show(GlobalClass.proName + " " + GlobalVariable.ResxManager.GetString("CPOpened"), GlobalClass.proName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Application.Exit();
            }
            else
            {                
                // Infos[8] holds the remaining days as text; it is parsed only when it is neither
                // "NULL" nor "query error". A parse failure keeps the previous REMAINDAY.
                remainDay = GlobalClass.Infos[8];
                
                if (GlobalClass.Infos[8] != "NULL")
                {
                    if (GlobalClass.Infos[8] != "query error")
                    {
                        try
                        {
                            REMAINDAY = int.Parse(GlobalClass.Infos[8]);
                        }
                        catch { }
                    }
                }
                
                RetrieveOldGuessedPassword();

                // For example, REMAINDAY 10 shows the notice with activate or renew wording,
                // depending on whether Infos[0] is empty. REMAINDAY 0 or below replaces it with
                // the expired text and disables OK; txtPassword_KeyDown blocks Enter for the same
                // case.
                if (remainDay == "NULL" || REMAINDAY > 14)
                {
                    Size = new Size(300, 351);
                    groupBox2.Size = new Size(287, 48);
                    checkMaximize();
                }
                else
                {
                    if(GlobalClass.Infos[0] == "")
                        llblSubcriptionInfo.Text = subcriptionInfo1 + " " + remainDay + " " + subcriptionInfo2;
                    else
                        llblSubcriptionInfo.Text = subcriptionInfo1 + " " + remainDay + " " + subcriptionInfo3;
                    if (!(REMAINDAY > 0))
                    {
                        llblSubcriptionInfo.Text = GlobalClass.proName + GlobalVariable.ResxManager.GetString("Expired") + Environment.NewLine + GlobalVariable.ResxManager.GetString("SubcriptionInfoActivate");
                        btnOK.Enabled = false;
                    }

                    string llblSubText = GlobalVariable.ResxManager.GetString("ClickHere");
                    // The link starts one character past the existing text, skipping the added
                    // space, and spans only the ClickHere text. For a 40-character notice it
                    // starts at 41.
                    int llblStart = llblSubcriptionInfo.Text.Length + 1;
                    llblSubcriptionInfo.Text = llblSubcriptionInfo.Text + " " + llblSubText;
                    llblSubcriptionInfo.LinkArea = new LinkArea(llblStart, llblSubText.Length);
                    checkMaximize();
                    // The form is made topmost only when the notice is shown.
                    TopMost = true;
                }
            }
        }

        /// <summary>
        /// When myapps.bin is absent, starts iSApplication.exe hidden with an argument of the
        /// machine name followed by a fixed string. FormClosed deletes myapps.bin, so the next Load
        /// starts it again. Start errors are ignored.
        /// </summary>
        private void Run_iSApplication()
        {
            bool exist = false;
            if (File.Exists(GlobalVariable.ACTIVEPATH + "\\myapps.bin"))
            {
                exist = true;
            }
            else
            {
                try
                {
                    Process process1 = new Process();
                    string param = Environment.MachineName + "<ISAPPLICATION_SHARED_SECRET>";
                    process1.StartInfo = new ProcessStartInfo(GlobalVariable.ACTIVEPATH + "\\iSApplication.exe", param);
                    process1.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    process1.Start();
                }
                catch (Exception exc)
                { }
            }
        }

        /// <summary>
        /// Returns a maximized form to normal size; a form that is not maximized is left alone.
        /// </summary>
        private void checkMaximize()
        {
            if ((WindowState == FormWindowState.Maximized))
            {
                WindowState = FormWindowState.Normal;
                StartPosition = FormStartPosition.CenterParent;
            }
        }

        /// <summary>
        /// Set to the login form just before the control panel opens, so other code can reach the
        /// hidden form.
        /// </summary>
        public static frmLogin staticVar = null;
        /// <summary>
        /// Shared failed-attempt counter; never reset in this form.
        /// </summary>
        private static int tries = 0;

        /// <summary>
        /// Enter submits like OK, but only while REMAINDAY is above zero, matching the disabled OK
        /// button for an expired subscription. Other keys pass through.
        /// </summary>
        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {            
            if (!(REMAINDAY > 0))
                return;
            if (e.KeyCode == (Keys.Return))
                button1_Click(sender, e);            
        }

        /// <summary>
        /// Reloads ACTIVEPATH from the registry and takes GlobalVariable.dist from the first line
        /// of upd.bin inside settings.bin. It then opens a password-retrieval page whose query
        /// carries encoded Infos[0] and Infos[2] and the dist value. Without upd.bin, dist keeps
        /// whatever value it already had.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            GlobalVariable.ACTIVEPATH = GlobalClass.readRegistry("Zenveno", "ActivePath").ToString();
            DirectoryInfo hdDirectoryInWhichToSearch = new DirectoryInfo(GlobalVariable.ACTIVEPATH);
            FileInfo[] filesInDir = hdDirectoryInWhichToSearch.GetFiles("settings.bin");
            string temp = "";
            foreach (FileInfo foundFile in filesInDir)
            {
                try
                {
                    FileStream fileStreamIn = new FileStream(foundFile.FullName, FileMode.Open, FileAccess.Read);
                    ZipInputStream zipInStream = new ZipInputStream(fileStreamIn);
                    StreamReader sr = new StreamReader(zipInStream);
                    zipInStream.Password = GlobalClass.getNameofUser;
                    ZipEntry zE;
                    while ((zE = zipInStream.GetNextEntry()) != null)
                    {
                        try
                        {
                            if (zE.Name.ToString() == "upd.bin")
                            {
                                // A missing line makes ToString throw on null; the inner catch
                                // skips to the next entry.
                                GlobalVariable.dist = sr.ReadLine().ToString().Trim();
                                temp = sr.ReadLine().ToString().Trim();
                                sr.Close();
                                break;
                            }
                        }
                        catch (Exception exc)
                        {
                        }
                    }
                    sr.Close();
                }
                catch { }
            }
            try
            {
                string MyWebsite = "http://gw1.registration.example/ishield/v2/sendpassword.php?keycode="+akf.encodeValue(GlobalClass.Infos[0])+"&pcid="+akf.encodeValue(GlobalClass.Infos[2])+ "&dist=" + GlobalVariable.dist;
                System.Diagnostics.Process.Start(MyWebsite);
            }
            catch (System.Exception exc)
            {
                MessageBox.Show("Exception message: " + exc.Message);
            }
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void txtPassword_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens a product information page with the default handler; any launch failure is
        /// ignored.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.product-info.example/isp_overview.php");
            }
            catch
            { }
        }        

        /// <summary>
        /// Starts isreg.exe from ACTIVEPATH with a fixed argument; launch errors are ignored.
        /// </summary>
        private void linkLabel2_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(GlobalVariable.ACTIVEPATH + "//isreg.exe", "@valid_call_ae@");
            }
            catch
            {
            }
            
        }

        private void lblSubcriptionInfo_Click(object sender, EventArgs e)
        {

        }

        private string getCurrentProfile()
        {
            //check lastloadeduser
            string lastUser = "";
            string profile="";
            
            string lastLoadedUserFile = GlobalVariable.AppPath + "lastloadeduser";
            if (File.Exists(lastLoadedUserFile))
            {
                StreamReader sr2 = new StreamReader(lastLoadedUserFile);
                // An empty file gives null from ReadLine, which is turned into "" so the identity
                // fallback below is used.
                if ((lastUser = sr2.ReadLine()) == null)
                {
                    lastUser = "";
                }
                sr2.Close();
            }

            // Only the part before the colon is uppercased. A value without a colon is used as
            // written, so its case must already match the uppercased profile lines.
            if (lastUser.Contains(":"))
            {
                char[] delimiter = { ':' };
                string[] stringArray = lastUser.Split(delimiter);
                lastUser = stringArray[0].ToUpper();

                if (!stringArray[1].ToUpper().Equals(Environment.MachineName))
                {
                    profile = "Default";
                    return profile;
                }
            }
            else if (lastUser == "")
            {
                // Without a backslash the identity name is kept as written and is not uppercased.
                lastUser = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
                if (lastUser.Contains("\\"))
                {
                    char[] delimiter = { '\\' };
                    string[] stringArray = lastUser.Split(delimiter);
                    lastUser = stringArray[1].ToUpper();
                    if (!stringArray[0].ToUpper().Equals(Environment.MachineName))
                    {
                        profile = "Default";
                        return profile;
                    }
                }
            }

            DirectoryInfo hdDirectoryInWhichToSearch = new DirectoryInfo(GlobalVariable.ACTIVEPATH);
            FileInfo[] filesInDir = hdDirectoryInWhichToSearch.GetFiles("isreedit.bin");
            // Five empty slots mean a missing isreedit.bin or profiles.dat leaves no match, which
            // gives "Default".
            string[] profileLines = { "", "", "", "", "" };

            foreach (FileInfo foundFile in filesInDir)
            {
                FileStream fileStreamIn = new FileStream(foundFile.FullName, FileMode.Open, FileAccess.Read);
                ZipInputStream zipInStream = new ZipInputStream(fileStreamIn);
                StreamReader sr = new StreamReader(zipInStream);
                zipInStream.Password = GlobalClass.getNameofUser;
                ZipEntry zE;
                while ((zE = zipInStream.GetNextEntry()) != null)
                {
                    try
                    {
                        if (zE.Name == "profiles.dat")
                        {
                            // Each of the five lines is uppercased. If the entry has fewer lines,
                            // ReadLine returns null and ToUpper throws; the lines read so far are
                            // kept and the rest stay empty.
                            profileLines[0] = sr.ReadLine().ToUpper();
                            profileLines[1] = sr.ReadLine().ToUpper();
                            profileLines[2] = sr.ReadLine().ToUpper();
                            profileLines[3] = sr.ReadLine().ToUpper();
                            profileLines[4] = sr.ReadLine().ToUpper();
                            sr.Close();
                            break;
                        }
                    }
                    catch
                    { }
                }
                sr.Close();
            }


            string[] lineUsers = null;

            for (int i = 0; i < profileLines.Length; i++)
            {
                // Category prefixes are removed wherever they occur, leaving only user names. For
                // example, "TEEN:ANN,BOB" becomes "ANN,BOB".
                profileLines[i] = profileLines[i].Replace("DEFAULT:", "");
                profileLines[i] = profileLines[i].Replace("CHILD:", "");
                profileLines[i] = profileLines[i].Replace("ADULT:", "");
                profileLines[i] = profileLines[i].Replace("TEEN:", "");
                profileLines[i] = profileLines[i].Replace("OFF:", "");
                profileLines[i] = profileLines[i].Trim();

                if (profileLines[i].Contains(","))
                {
                    lineUsers = profileLines[i].Split(',');

                    for (int j = 0; j < lineUsers.Length; j++)
                    {
                        if (lineUsers[j].Trim() == lastUser)
                        {
                            // The line index decides the profile: 1 Adult, 2 Teen, 3 Child, 4 OFF,
                            // and 0 Default. The loop does not stop, so a match on a later line
                            // overrides an earlier one.
                            if (1 == i)
                                profile = "Adult";
                            else if (2 == i)
                                profile = "Teen";
                            else if (3 == i)
                                profile = "Child";
                            else if (4 == i)
                                profile = "OFF";
                            else
                                profile = "Default";
                        }
                    }
                }
                else if (profileLines[i].Length > 0 && profileLines[i].Trim() == lastUser)
                {
                    if (1 == i)
                        profile = "Adult";
                    else if (2 == i)
                        profile = "Teen";
                    else if (3 == i)
                        profile = "Child";
                    else if (4 == i)
                        profile = "OFF";
                    else
                        profile = "Default";
                }
            }
            // No match on any line falls back to "Default".
            if (profile == "")
                profile = "Default";
            return profile;
        }

        /// <summary>
        /// On close, LoginOpen is set to "0" only if it already exists, myapps.bin and any leftover
        /// settingsISL folder are removed, and the attempts are saved. A failure deleting
        /// myapps.bin jumps to the outer catch and skips StoreGuessedPassword.
        /// </summary>
        private void frmLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (File.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Zenveno\\iShieldPlus\\LoginOpen"))
                {
                    try
                    {
                        StreamWriter sResident = new StreamWriter(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Zenveno\\iShieldPlus\\LoginOpen");
                        sResident.WriteLine("0");
                        sResident.Close();
                    }
                    catch { }
                }

                if (File.Exists(GlobalVariable.ACTIVEPATH + @"\myapps.bin"))
                {
                    File.Delete(GlobalVariable.ACTIVEPATH + @"\myapps.bin");
                }

                try
                {
                    if (Directory.Exists(GlobalVariable.ACTIVEPATH + "\\settingsISL"))
                        Directory.Delete(GlobalVariable.ACTIVEPATH + "\\settingsISL", true);
                }
                catch (Exception exc)
                { }

                StoreGuessedPassword();
            }
            catch (Exception exc)
            { }
        }

        /// <summary>
        /// Replaces the in-memory list with every line of 3gp. If reading fails partway, the lines
        /// read so far stay.
        /// </summary>
        private void RetrieveOldGuessedPassword()
        {
            if (File.Exists(GlobalVariable.AppPath + "3gp"))
            {
                try
                {
                    StreamReader sr = new StreamReader(GlobalVariable.AppPath + "3gp");
                    string line = "";
                    GuessedPassword.Clear();
                    while ((line = sr.ReadLine()) != null)
                    {
                        GuessedPassword.Add(line);
                    }
                    sr.Close();
                }
                catch { }
            }
        }

        /// <summary>
        /// Overwrites 3gp in UTF-8 with one entry per line. The loop ends when indexing past the
        /// last entry throws. An empty list writes nothing and leaves any existing 3gp as it is. If
        /// creating or writing the file fails outside the inner catch, 3gp is deleted.
        /// </summary>
        private void StoreGuessedPassword()
        {
            int n = 0;
            try
            {
                if (GuessedPassword.Count > 0 && GuessedPassword[n].ToString() != null)
                {
                    FileStream fs =
                       new FileStream(GlobalVariable.AppPath + "3gp", FileMode.Create, FileAccess.Write, FileShare.None);
                    StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
                    try
                    {
                        while (GuessedPassword[n].ToString() != null)
                        {
                            sw.WriteLine(GuessedPassword[n].ToString());
                            n++;
                        }
                    }
                    catch (Exception exc)
                    { }
                    sw.Close();
                    fs.Close();
                }
            }
            catch (Exception exc)
            {
                if (File.Exists(GlobalVariable.AppPath + "3gp"))
                    File.Delete(GlobalVariable.AppPath + "3gp");
            }
        }

        /// <summary>
        /// Three specific product names each select their own resource image; any other name keeps
        /// the splash image set in InitializeComponent.
        /// </summary>
        public void setSplashImage()
        {
            switch (GlobalClass.proName)
            {
                case "e-Safe Education @ Home":
                    pictureBox1.Image = Properties.Resources.esafeeducation;
                    break;
                case "e-Safe Protect @ Home":
                    pictureBox1.Image = Properties.Resources.esafeprotect;
                    break;
                case "UMMAH Protect":
                    pictureBox1.Image = Properties.Resources.ummahprotect;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Kills every process named iSApplication. If reading a name or killing a process throws,
        /// the timer is disabled so later ticks stop, but the loop still goes on through the
        /// remaining processes.
        /// </summary>
        private void killisApp()
        {
            Process[] processes = Process.GetProcesses();
            foreach (Process process in processes)
            {
                try
                {
                    if ("iSApplication".Equals(process.ProcessName))
                    {
                        process.Kill();
                    }
                }
                catch
                {
                    tmr_killisApp.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Each tick of the timer repeats the kill pass.
        /// </summary>
        private void tmr_killisApp_Tick(object sender, EventArgs e)
        {
            killisApp();
        }

        private void llblSubcriptionInfo_Click(object sender, EventArgs e)
        {

            try
            {
                System.Diagnostics.Process.Start(GlobalVariable.ACTIVEPATH + "//isreg.exe", "@valid_call_ae@");
            }
            catch
            {
            }

        }

        /// <summary>
        /// components owns the NotifyIcon and the Timer, so disposing it releases both with the
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and applies their layout and text from the form's resources. It
        /// wires OK to button1_Click, Cancel to button2_Click, Enter to txtPassword_KeyDown, and
        /// the two labels to their link and click handlers, plus Load, FormClosed and the timer
        /// tick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.llblSubcriptionInfo = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.niPWDisable = new System.Windows.Forms.NotifyIcon(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.tmr_killisApp = new System.Windows.Forms.Timer(this.components);
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            resources.ApplyResources(this.label1, "label1");
            this.label1.AutoEllipsis = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Name = "label1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.llblSubcriptionInfo);
            this.groupBox2.Controls.Add(this.linkLabel1);
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Controls.Add(this.btnOK);
            this.groupBox2.Controls.Add(this.txtPassword);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // llblSubcriptionInfo
            // 
            resources.ApplyResources(this.llblSubcriptionInfo, "llblSubcriptionInfo");
            this.llblSubcriptionInfo.ForeColor = System.Drawing.Color.Red;
            this.llblSubcriptionInfo.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblSubcriptionInfo.Name = "llblSubcriptionInfo";
            this.llblSubcriptionInfo.TabStop = true;
            this.llblSubcriptionInfo.UseCompatibleTextRendering = true;
            this.llblSubcriptionInfo.Click += new System.EventHandler(this.llblSubcriptionInfo_Click);
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBox1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::WindowsApplication1.Properties.Resources.splash;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // niPWDisable
            // 
            this.niPWDisable.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            resources.ApplyResources(this.niPWDisable, "niPWDisable");
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tmr_killisApp
            // 
            this.tmr_killisApp.Tick += new System.EventHandler(this.tmr_killisApp_Tick);
            // 
            // frmLogin
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmLogin";
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLogin_FormClosed);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
