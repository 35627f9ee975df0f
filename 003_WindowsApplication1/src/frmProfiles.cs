/*
 * Lets the user assign each local account to one of five profiles (Default, Adult, Teen, Child,
 * OFF) and stores the result in a profiles.dat entry inside isreedit.bin. The parameterless
 * constructor fills rows 1 to 10 with the five localized profile captions. On Load, getAllUsers
 * writes GlobalVariable.LocalUser into the row labels and sizes the form, and only then does
 * getAllProfiles read the five saved lines into profileLines and pick each row's profile through
 * checkProfile. btnOK_Click reverses the path: it collects names per profile with
 * AddToProfileLine, writes five lines in the same fixed order and passes the file to
 * akf.SimonAddToZip. Separate readers of _profiles.dat and userprofile.dat fill parallel
 * ArrayLists of profile and user names.
 */
using System;
using System.Collections;
using System.IO;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.DirectoryServices;
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Zip;

namespace WindowsApplication1
{
    public partial class frmProfiles : Form
    {
        /// <summary>
        /// Number of lines getProfiles read from _profiles.dat; it is reset to zero at the start of
        /// each read.
        /// </summary>
        int profileCount = 0;
        /// <summary>
        /// Shared AKFunc instance used by btnOK_Click; getAllUsers creates its own local one
        /// instead.
        /// </summary>
        AKFunc akf = new AKFunc();
        /// <summary>
        /// Parallel to arlProfileName: getProfiles adds the text before the colon here and the
        /// trimmed text after it there, at the same index.
        /// </summary>
        ArrayList arlProfileValue = new ArrayList();
        ArrayList arlProfileName = new ArrayList();
        ArrayList arlUsers = new ArrayList();
        /// <summary>
        /// Paired with arlProfileUserNames by index, so entry i holds the profile for the user name
        /// at index i of the other list.
        /// </summary>
        ArrayList arlProfileUsers = new ArrayList();
        ArrayList arlProfileUserNames = new ArrayList();

        /// <summary>
        /// Five saved lines from profiles.dat, by position: 0 Default, 1 Adult, 2 Teen, 3 Child, 4
        /// OFF. checkProfile relies on this order, and btnOK_Click writes in it.
        /// </summary>
        string[] profileLines = new string[5];
        string DefaultLine;
        string AdultLine;
        string TeenLine;
        string ChildLine;
        string OFFLine;

        /// <summary>
        /// Output lines start as bare prefixes, and AddToProfileLine appends a comma and a name for
        /// each assigned user.
        /// </summary>
        string NewDefaultLine = "Default:";
        string NewAdultLine = "Adult:";
        string NewTeenLine = "Teen:";
        string NewChildLine = "Child:";
        string NewOFFLine = "OFF:";

        /// <summary>
        /// Set only by the string constructor and used by getProfiles as the initial cboProfile
        /// text.
        /// </summary>
        public string value="";
        public frmProfiles()
        {
            InitializeComponent();
            // Must run before Load so that the row combos hold the five captions that
            // getAllProfiles later selects by text.
            LoadInterface();
        }

        void LoadInterface()
        {
            try
            {
                Text = GlobalVariable.ResxManager.GetString("ProfilesManagementTitle");
                label7.Text = GlobalVariable.ResxManager.GetString("LocalUsers");
                label8.Text = GlobalVariable.ResxManager.GetString("Profile");
                label9.Text = GlobalVariable.ResxManager.GetString("NetworkUserInfo");
                btnOK.Text = GlobalVariable.ResxManager.GetString("OK");
                button9.Text = GlobalVariable.ResxManager.GetString("Cancel");


                // Each of the ten row combos gets the five captions in the same order as
                // profileLines. All lookups share one try, so an exception silently stops the
                // remaining setup.
                cboU1.Items.Add(GlobalVariable.ResxManager.GetString("Default"));
                cboU1.Items.Add(GlobalVariable.ResxManager.GetString("Adult"));
                cboU1.Items.Add(GlobalVariable.ResxManager.GetString("Teen"));
                cboU1.Items.Add(GlobalVariable.ResxManager.GetString("Child"));
                cboU1.Items.Add(GlobalVariable.ResxManager.GetString("OFF"));
                // Gives cboU1 input focus.
                cboU1.Select();

                cboU2.Items.Add(GlobalVariable.ResxManager.GetString("Default"));
                cboU2.Items.Add(GlobalVariable.ResxManager.GetString("Adult"));
                cboU2.Items.Add(GlobalVariable.ResxManager.GetString("Teen"));
                cboU2.Items.Add(GlobalVariable.ResxManager.GetString("Child"));
                cboU2.Items.Add(GlobalVariable.ResxManager.GetString("OFF"));

                cboU3.Items.Add(GlobalVariable.ResxManager.GetString("Default"));
                cboU3.Items.Add(GlobalVariable.ResxManager.GetString("Adult"));
                cboU3.Items.Add(GlobalVariable.ResxManager.GetString("Teen"));
                cboU3.Items.Add(GlobalVariable.ResxManager.GetString("Child"));
                cboU3.Items.Add(GlobalVariable.ResxManager.GetString("OFF"));

                cboU4.Items.Add(GlobalVariable.ResxManager.GetString("Default"));
                cboU4.Items.Add(GlobalVariable.ResxManager.GetString("Adult"));
                cboU4.Items.Add(GlobalVariable.ResxManager.GetString("Teen"));
                cboU4.Items.Add(GlobalVariable.ResxManager.GetString("Child"));
                cboU4.Items.Add(GlobalVariable.ResxManager.GetString("OFF"));

                cboU5.Items.Add(GlobalVariable.ResxManager.GetString("Default"));
                cboU5.Items.Add(GlobalVariable.ResxManager.GetString("Adult"));
                cboU5.Items.Add(GlobalVariable.ResxManager.GetString("Teen"));
                cboU5.Items.Add(GlobalVariable.ResxManager.GetString("Child"));
                cboU5.Items.Add(GlobalVariable.ResxManager.GetString("OFF"));

                cboU6.Items.Add(GlobalVariable.ResxManager.GetString("Default"));
                cboU6.Items.Add(GlobalVariable.ResxManager.GetString("Adult"));
                cboU6.Items.Add(GlobalVariable.ResxManager.GetString("Teen"));
                cboU6.Items.Add(GlobalVariable.ResxManager.GetString("Child"));
                cboU6.Items.Add(GlobalVariable.ResxManager.GetString("OFF"));

                cboU7.Items.Add(GlobalVariable.ResxManager.GetString("Default"));
                cboU7.Items.Add(GlobalVariable.ResxManager.GetString("Adult"));
                cboU7.Items.Add(GlobalVariable.ResxManager.GetString("Teen"));
                cboU7.Items.Add(GlobalVariable.ResxManager.GetString("Child"));
                cboU7.Items.Add(GlobalVariable.ResxManager.GetString("OFF"));

                cboU8.Items.Add(GlobalVariable.ResxManager.GetString("Default"));
                cboU8.Items.Add(GlobalVariable.ResxManager.GetString("Adult"));
                cboU8.Items.Add(GlobalVariable.ResxManager.GetString("Teen"));
                cboU8.Items.Add(GlobalVariable.ResxManager.GetString("Child"));
                cboU8.Items.Add(GlobalVariable.ResxManager.GetString("OFF"));

                cboU9.Items.Add(GlobalVariable.ResxManager.GetString("Default"));
                cboU9.Items.Add(GlobalVariable.ResxManager.GetString("Adult"));
                cboU9.Items.Add(GlobalVariable.ResxManager.GetString("Teen"));
                cboU9.Items.Add(GlobalVariable.ResxManager.GetString("Child"));
                cboU9.Items.Add(GlobalVariable.ResxManager.GetString("OFF"));

                cboU10.Items.Add(GlobalVariable.ResxManager.GetString("Default"));
                cboU10.Items.Add(GlobalVariable.ResxManager.GetString("Adult"));
                cboU10.Items.Add(GlobalVariable.ResxManager.GetString("Teen"));
                cboU10.Items.Add(GlobalVariable.ResxManager.GetString("Child"));
                cboU10.Items.Add(GlobalVariable.ResxManager.GetString("OFF"));
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Takes the initial profile text but skips LoadInterface, so on this path the row combos
        /// get no items and the captions keep their designer text.
        /// </summary>
        public frmProfiles(string values)
        {
            InitializeComponent();
            value = values;
        }

        private void frmProfiles_Load(object sender, EventArgs e)
        {
            try
            {
                // A missing or unreadable icon file is ignored, and the form keeps its designer
                // icon.
                Icon = new System.Drawing.Icon(GlobalVariable.ACTIVEPATH + "\\" + GlobalVariable.ICN);
            }
            catch (Exception)
            {                
            }
            // getAllUsers must come first: it writes user names into the lblU labels, and
            // getAllProfiles reads those labels to choose each row's profile.
            getAllUsers();
            getAllProfiles();
            lblCurrentUser.Text = Environment.UserName;
            // Calls the selection handler directly; its body is empty.
            comboBox1_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Returns the text before the first colon, such as "Teen" for "Teen: Ann"; a line with no
        /// colon comes back whole.
        /// </summary>
        string AcquireProfile(string Line)
        {
            char[] parameter = {':'};
            string[] aline = Line.Split(parameter);
            return aline[0];
        }

        /// <summary>
        /// Finds which saved line lists the name and returns that line's localized caption, the
        /// same text LoadInterface put into the combos. Example: with profileLines[2] = "Teen: Ann,
        /// Bob" and name "bob", the split gives " Ann" and " Bob". The trimmed "Bob" matches
        /// case-insensitively, so index 2 returns Teen. The first match in line order wins, and
        /// with no match the result is Default.
        /// </summary>
        string checkProfile(string name)
        {
            
            for (int i = 0; i < profileLines.Length; i++)
            {
                string[] aline, lineNames;

                string linefile = profileLines[i];
                // Slots left null when profiles.dat had fewer than five lines are skipped.
                if (linefile == null) continue;

                char[] cc = {':'};
                // Only aline[1], the text between the first colon and any second one, holds names.
                // The label before the colon is ignored, because the line's index alone decides
                // the profile.
                aline = linefile.Split(cc);
                if (aline[1].Contains(","))
                {
                    lineNames = aline[1].Split(',');
                }
                else {
                    lineNames = new string[1];
                    lineNames[0] = aline[1];
                }
                for (int n=0; n < lineNames.Length; n++)
                {


                    // Entries are trimmed here but the name is not, so callers pass trimmed names.
                    if (lineNames[n].Trim().ToUpper().Equals(name.ToUpper()))
                    {
                        switch (i) { 
                            case 0:
                                return GlobalVariable.ResxManager.GetString("Default");
                            case 1:
                                return GlobalVariable.ResxManager.GetString("Adult");
                            case 2:
                                return GlobalVariable.ResxManager.GetString("Teen");
                            case 3:
                                return GlobalVariable.ResxManager.GetString("Child");
                            case 4:
                                return GlobalVariable.ResxManager.GetString("OFF");
                        }

                    }
                }
            }
            return GlobalVariable.ResxManager.GetString("Default");
                
            
        }

        /// <summary>
        /// Reads the five lines of the profiles.dat entry in isreedit.bin into profileLines, then
        /// sets rows 1 to 10 from them. Rows with an empty label are left alone.
        /// </summary>
        void getAllProfiles()
        {
            DirectoryInfo dinfo = new DirectoryInfo(GlobalVariable.ACTIVEPATH);
            // If no file matches, profileLines stays empty and every named row gets Default.
            FileInfo[] files = dinfo.GetFiles("isreedit.bin");
            
            foreach (FileInfo file in files)
            {
                FileStream fs = new FileStream(file.FullName, FileMode.Open, FileAccess.Read);
                ZipInputStream s = new ZipInputStream(fs);
                // The reader wraps the zip stream, so after GetNextEntry its reads return the
                // current entry's uncompressed data.
                StreamReader sr = new StreamReader(s);
                // The archive password comes from GlobalClass.getNameofUser and is set before any
                // entry is read.
                s.Password = GlobalClass.getNameofUser;
                ZipEntry theEntry;
                try
                {
                while ((theEntry = s.GetNextEntry()) != null)
                {


                    try
                    {
                        if (theEntry.Name == "profiles.dat")
                        {

                            // ReadLine yields null past the end, so a short entry leaves the
                            // trailing slots null, and checkProfile skips them.
                            profileLines[0] = sr.ReadLine();
                            profileLines[1] = sr.ReadLine();
                            profileLines[2] = sr.ReadLine();
                            profileLines[3] = sr.ReadLine();
                            profileLines[4] = sr.ReadLine();
                            sr.Close();
                            // Stops after the first profiles.dat entry. An error inside an entry
                            // is shown in a message box, and the loop moves on to the next entry.
                            break;
                        }
                    }
                    catch (Exception ex) { 
                        MessageBox.Show(ex.Message); }
                        
                }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                sr.Close();
            }


            try
            {
                // Assigning cboUn.Text picks the combo item with the matching caption. All ten
                // rows share one try, so an exception stops the rows after it without a message.
                if (lblU1.Text.Trim() != "")
                {
                    cboU1.Text = checkProfile(lblU1.Text.Trim());
                }
                if (lblU2.Text.Trim() != "")
                {
                    cboU2.Text = checkProfile(lblU2.Text.Trim());
                }
                if (lblU3.Text.Trim() != "")
                {
                    cboU3.Text = checkProfile(lblU3.Text.Trim());
                }
                if (lblU4.Text.Trim() != "")
                {
                    cboU4.Text = checkProfile(lblU4.Text.Trim());
                }
                if (lblU5.Text.Trim() != "")
                {
                    cboU5.Text = checkProfile(lblU5.Text.Trim());
                }
                if (lblU6.Text.Trim() != "")
                {
                    cboU6.Text = checkProfile(lblU6.Text.Trim());
                }
                if (lblU7.Text.Trim() != "")
                {
                    cboU7.Text = checkProfile(lblU7.Text.Trim());
                }
                if (lblU8.Text.Trim() != "")
                {
                    cboU8.Text = checkProfile(lblU8.Text.Trim());
                }
                if (lblU9.Text.Trim() != "")
                {
                    cboU9.Text = checkProfile(lblU9.Text.Trim());
                }
                if (lblU10.Text.Trim() != "")
                {
                    cboU10.Text = checkProfile(lblU10.Text.Trim());
                }

                


            }
            catch (Exception)
            {                
            }
        }

        /// <summary>
        /// Loads "value:name" lines from _profiles.dat, in the folder named by the ActivePath
        /// registry value, into the parallel lists and cboProfile.
        /// </summary>
        void getProfiles()
        {
            string activepath = GlobalClass.readRegistry("Zenveno", "ActivePath").ToString();

            try
            {
                StreamReader sr = new StreamReader(activepath + "\\_profiles.dat");
                profileCount = 0;
                // The do-while reads once even on an empty file; the null line then throws inside
                // the inner catch and nothing is added. A line without a colon fails at aline[1]
                // and is skipped the same way.
                do
                {
                    try
                    {
                        string line = sr.ReadLine();
                        String[] aline = line.Split(':');
                        arlProfileName.Add(aline[1].Trim());
                        arlProfileValue.Add(aline[0]);
                        cboProfile.Items.Add(aline[1].Trim());
                        profileCount++;
                    }
                    catch (Exception)
                    {                        
                    }

                } while (!sr.EndOfStream);
                // Selects the item matching value, if there is one, after all lines are loaded.
                cboProfile.Text = value;
                sr.Close();                
            }
            catch (Exception) 
            {                
            }
            
            
        }

        /// <summary>
        /// Places one row per GlobalVariable.LocalUser entry and hides rows that have no user. It
        /// then moves the buttons and label9 below the last visible row and resizes the form to
        /// fit.
        /// </summary>
        void getAllUsers()
        {
            // This local AKFunc hides the field akf; ListUsersInServer is called on it before
            // LocalUser is read below.
            AKFunc akf = new AKFunc();
            akf.ListUsersInServer();


            int i = 0;
            int rowLeft = 16;
            int rowTop = -1;
            try
            {
                bool flag = true;
                Color CC = Color.White;
                bool rowShown;
                
                // Panels are visited in panel1.Controls order, which follows the designer's Add
                // calls (pnlU1, pnlU9, pnlU10, pnlU8, ...). So LocalUser[0] lands in pnlU1 and
                // LocalUser[1] in pnlU9.
                foreach (Control cntrl in panel1.Controls)
                {
                    if (cntrl.GetType() == typeof(Panel))
                    {
                        rowShown = false;
                        // Each row panel holds its combo before its label, so the visibility check
                        // for index i runs before the label takes LocalUser[i] and i advances.
                        foreach (Control ctrl in cntrl.Controls)
                        {

                            if (ctrl.GetType() == typeof(ComboBox))
                            {

                                if (GlobalVariable.LocalUser[i] != null)
                                {
                                    rowShown=true;
                                    cntrl.Visible = true;
                                    ctrl.Enabled = true;
                                }
                                else
                                {
                                    // A null entry hides the whole row panel, but its label is
                                    // still placed and i still advances, so later users keep their
                                    // positions.
                                    rowShown=false;

                                    ctrl.BackColor = CC;
                                    cntrl.Visible = false;
                                    
                                }

                            }
                            if (ctrl.GetType() == typeof(Label))
                            {
                                ctrl.Text = GlobalVariable.LocalUser[i];
                                // The first Point argument is the horizontal position, which stays
                                // fixed at 16; rowTop holds the running vertical position.
                                cntrl.Location = new System.Drawing.Point(rowLeft, rowTop);
                                
                                // Colours alternate for each panel visited, hidden ones included.
                                if (flag)
                                {
                                    cntrl.BackColor = Color.White;
                                    flag = false;
                                }
                                else
                                {
                                    cntrl.BackColor = Color.WhiteSmoke;
                                    flag = true;
                                }
                                // Only visible rows advance rowTop, by one less than the panel
                                // height, so neighbouring rows overlap by a pixel. A hidden row
                                // sits at the same top as the next row.
                                if (rowShown)
                                rowTop += (cntrl.Height - 1);
                                i++;
                            }
                        }
                    }
                }
                // Example with three visible rows of height 25: rowTop = -1 + 3 × 24 = 71, so the
                // buttons sit at 79. A short label9 sits at 85 and the form height is 79 + 95 =
                // 174. A label over 50 characters sits at 79 and the height is 85 + 95 = 180.
                rowTop += 8;
                btnOK.Location = new System.Drawing.Point(btnOK.Location.X, rowTop);
				button9.Location = new System.Drawing.Point(button9.Location.X, rowTop);
                if (label9.Text.Length > 50)
                {
                    label9.Location = new System.Drawing.Point(label9.Location.X, rowTop);
                    rowTop += 6;
                }
                else label9.Location = new System.Drawing.Point(label9.Location.X, rowTop+6);
                rowTop += 95;
                Size = new System.Drawing.Size(Size.Width, rowTop);
                CenterToParent();
                
            }
            catch (Exception)
            {                
                // Any exception during the row loop or the layout lands here and shows the
                // localized MaxUser text after GlobalClass.proName. Rows not yet reached keep
                // their designer state.
                MessageBox.Show(GlobalClass.proName + GlobalVariable.ResxManager.GetString("MaxUser"), GlobalClass.proName, MessageBoxButtons.OK, MessageBoxIcon.Information); 
            }
            

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void button6_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// arlProfileUsers holds profile names and arlProfileUserNames holds user names at the same
        /// indices. Entries are removed from both lists together and added back in pairs.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            // Nothing happens when listBox2 has no selection.
            if (listBox2.SelectedIndex == -1) return;

            bool notInAllUsers = true;
            for (int i = 0; i <= lbAllUsers.Items.Count - 1; i++)
            {
                if (lbAllUsers.Items[i] == listBox2.Items[listBox2.SelectedIndex])
                {
                    notInAllUsers = false;
                }
            }

            if (notInAllUsers == true)
            {
            }
            // The selected user leaves listBox2 before the lists are rebuilt from what remains.
            listBox2.Items.RemoveAt(listBox2.SelectedIndex);

            //Update ArrayList

            for (int i = arlProfileUsers.Count - 1; i >= 0; i--)
            {
                // The loop walks backwards so that RemoveAt does not shift entries still to be
                // checked. Every pair for the profile shown in cboProfile is dropped from both
                // lists together.
                if (cboProfile.Text.Trim() == arlProfileUsers[i].ToString().Trim())
                {
                    arlProfileUsers.RemoveAt(i);
                    arlProfileUserNames.RemoveAt(i);
                }
            }

            // Re-adds one pair per remaining listBox2 item at the end of the lists. Example:
            // profile Teen lists Ann and Bob, and Bob is removed. Both Teen pairs go, and (Teen,
            // Ann) is appended.
            for (int i = 0; i <= listBox2.Items.Count - 1; i++)
            {
                arlProfileUsers.Add(cboProfile.Text.Trim());
                arlProfileUserNames.Add(listBox2.Items[i]);
            }
        }
        /// <summary>
        /// Reads "profile:name1,name2" lines from userprofile.dat and adds a (profile, name) pair
        /// for each name that exactly matches an lbAllUsers item. Names are not trimmed, so " Bob"
        /// does not match "Bob".
        /// </summary>
        void getProfileUser()
        {
            string activepath = GlobalClass.readRegistry("Zenveno", "ActivePath").ToString();
            try
            {
                StreamReader sr = new StreamReader(activepath + "\\userprofile.dat");
                try
                {
                    do
                    {
                        string line = sr.ReadLine();
                        // In a do-while, continue jumps to the end-of-stream test, so a line
                        // without a colon is skipped rather than ending the loop.
                        if (!line.Contains(":")) continue;
                        String[] aline = line.Split(':');
                        String[] name = aline[1].Split(',');
                        for (int j = 0; j <= name.GetUpperBound(0); j++)
                        {
                            // A name equal to several lbAllUsers items adds one pair per matching
                            // item.
                            for (int i = lbAllUsers.Items.Count - 1; i > -1; i--)
                            {
                                if (name[j] == lbAllUsers.Items[i].ToString())
                                {
                                    arlProfileUsers.Add(aline[0]);
                                    arlProfileUserNames.Add(name[j]);

                                }
                            }
                        }
                    } while (!sr.EndOfStream);
                }
                catch (Exception) { }

                // The inner catch ends reading at the first failure, such as a null line from an
                // empty file, and the reader is still closed here.
                sr.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Closes the form without writing anything, so row changes are discarded.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns the trimmed text before the first colon of the first userprofile.dat line that
        /// contains value anywhere as a substring. It returns "hi" when no line contains it, and ""
        /// if the file cannot be opened or read.
        /// </summary>
        public string getUsersProfile(string value)
        {
            string activepath = GlobalClass.readRegistry("Zenveno", "ActivePath").ToString();
            StreamReader sr = null;
            try
            {
                sr = new StreamReader(activepath + "\\userprofile.dat");
                do
                {
                    string line = sr.ReadLine();
                    if (line.Contains(value))
                    {
                        string[] aline = line.Split(':');
                        sr.Close();
                        return (aline[0].Trim());

                    }
                } while (!sr.EndOfStream);
                sr.Close();
                return "hi";
            }
            catch (Exception)
            {
                if (sr != null) sr.Close();
                return "";
            }
        }
        /// <summary>
        /// Appends a comma and the name to the line whose localized caption equals profile. A
        /// caption matching none of the five, including an empty one, goes to the Default line.
        /// Example: Ann then Bob as Teen gives "Teen:, Ann, Bob".
        /// </summary>
        void AddToProfileLine(string name, string profile)
        {
            if (profile == GlobalVariable.ResxManager.GetString("Default"))
                NewDefaultLine = NewDefaultLine + ", " + name;
            else if (profile == GlobalVariable.ResxManager.GetString("Adult"))
                NewAdultLine = NewAdultLine + ", " + name;
            else if (profile == GlobalVariable.ResxManager.GetString("Teen"))
                NewTeenLine = NewTeenLine + ", " + name;
            else if (profile == GlobalVariable.ResxManager.GetString("Child"))
                NewChildLine = NewChildLine + ", " + name;
            else if (profile == GlobalVariable.ResxManager.GetString("OFF"))
                NewOFFLine = NewOFFLine + ", " + name;
            else
                NewDefaultLine = NewDefaultLine + ", " + name; //Default for some names that were added to the user and still are not in the profiles.dat file

        }

        /// <summary>
        /// Builds the five lines from rows 1 to 10, skipping rows with an empty label. Each row's
        /// combo text chooses its line through AddToProfileLine.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lblU1.Text.Trim() != "")
                AddToProfileLine(lblU1.Text.Trim(), cboU1.Text.Trim());
            if (lblU2.Text.Trim() != "")
                AddToProfileLine(lblU2.Text.Trim(), cboU2.Text.Trim());
            if (lblU3.Text.Trim() != "")
                AddToProfileLine(lblU3.Text.Trim(), cboU3.Text.Trim());
            if (lblU4.Text.Trim() != "")
                AddToProfileLine(lblU4.Text.Trim(), cboU4.Text.Trim());
            if (lblU5.Text.Trim() != "")
                AddToProfileLine(lblU5.Text.Trim(), cboU5.Text.Trim());
            if (lblU6.Text.Trim() != "")
                AddToProfileLine(lblU6.Text.Trim(), cboU6.Text.Trim());
            if (lblU7.Text.Trim() != "")
                AddToProfileLine(lblU7.Text.Trim(), cboU7.Text.Trim());
            if (lblU8.Text.Trim() != "")
                AddToProfileLine(lblU8.Text.Trim(), cboU8.Text.Trim());
            if (lblU9.Text.Trim() != "")
                AddToProfileLine(lblU9.Text.Trim(), cboU9.Text.Trim());
            if (lblU10.Text.Trim() != "")
                AddToProfileLine(lblU10.Text.Trim(), cboU10.Text.Trim());

            // Overwrites profiles.dat in ACTIVEPATH. Replace turns "Teen:, Ann, Bob" into "Teen:
            // Ann, Bob" and leaves an empty "OFF:" as it is. The order of the five writes must
            // match the indices checkProfile uses.
            StreamWriter swProfiles = new StreamWriter(GlobalVariable.ACTIVEPATH + "\\profiles.dat");
            swProfiles.WriteLine(NewDefaultLine.Replace(":,", ":"));
            swProfiles.WriteLine(NewAdultLine.Replace(":,", ":"));
            swProfiles.WriteLine(NewTeenLine.Replace(":,", ":"));
            swProfiles.WriteLine(NewChildLine.Replace(":,", ":"));
            swProfiles.WriteLine(NewOFFLine.Replace(":,", ":"));
            swProfiles.Close();

            // Hands the written file to akf.SimonAddToZip with the same folder and archive name
            // that getAllProfiles reads from.
            akf.SimonAddToZip("profiles.dat", GlobalVariable.ACTIVEPATH, "\\isreedit.bin");

            this.Close();
        }
    }
}
