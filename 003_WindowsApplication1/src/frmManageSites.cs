/*
 * Lets the user view and edit two site lists, a black list and a white list, each shown in a
 * sorted ListView with a ListBox mirror (lstBlack2, lstWhite2) that search filters against. On
 * load, loadListFrom reads the bbl.bin and bwl.bin entries of the ismode.bin zip archive into the
 * shared GlobalVariable.BList and WList arrays and then into the views. Add and Edit copy the
 * views back into those arrays with getlists, open frmManageListDialogBox with
 * GlobalVariable.ManageSiteButton naming the action, and then rebuild the views from the arrays
 * through frmManageSites_Activated and LOADPAGE. Save writes each view to a plain-text file, adds
 * it to ismode.bin, and then copies the urlsbk backups into settings.bin before closing.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Security.Cryptography.X509Certificates;


namespace WindowsApplication1
{
    public partial class frmManageSites : System.Windows.Forms.Form
    {

        /// <summary>
        /// Supplies SimonAddToZip, which Save uses to add bbl.bin and bwl.bin to ismode.bin and
        /// settings.bin.
        /// </summary>
        AKFunc akf = new AKFunc();
        DNFunc dn_func = new DNFunc();
               
        public frmManageSites()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the localized strings replace the texts the
            // designer resources applied.
            LoadInterface();
        }

        //load UI data 
        private void LoadInterface()
        {
            // One try covers every assignment, so if ResxManager throws, the remaining controls
            // keep their designer texts.
            try
            {
                this.Text = GlobalVariable.ResxManager.GetString("ManageSitesTitle");
                btnAddW.Text = GlobalVariable.ResxManager.GetString("Add");
                btnAddB.Text = GlobalVariable.ResxManager.GetString("Add");
                btnEditW.Text = GlobalVariable.ResxManager.GetString("Edit");
                btnEditB.Text = GlobalVariable.ResxManager.GetString("Edit");
                btnRemoveB.Text = GlobalVariable.ResxManager.GetString("Clear");
                btnRemoveW.Text = GlobalVariable.ResxManager.GetString("Clear");
                btnRemoveAllB.Text = GlobalVariable.ResxManager.GetString("ClearAll");
                btnRemoveAllW.Text = GlobalVariable.ResxManager.GetString("ClearAll");
                label1.Text = GlobalVariable.ResxManager.GetString("Search");
                label2.Text = GlobalVariable.ResxManager.GetString("Search");
                label3.Text = GlobalVariable.ResxManager.GetString("ManageSiteInfo");
                btnClose.Text = GlobalVariable.ResxManager.GetString("Save");
                button2.Text = GlobalVariable.ResxManager.GetString("Cancel");
                lblBlackTitle.Text = GlobalVariable.ResxManager.GetString("BlackList");
                lblWhiteTitle.Text = GlobalVariable.ResxManager.GetString("WhiteList");
                addToolStripMenuItem.Text = GlobalVariable.ResxManager.GetString("Add");
                editToolStripMenuItem.Text = GlobalVariable.ResxManager.GetString("Edit");
                removeToolStripMenuItem.Text = GlobalVariable.ResxManager.GetString("Clear");
                clearAllToolStripMenuItem.Text = GlobalVariable.ResxManager.GetString("ClearAll");
                addToolStripMenuItem1.Text = GlobalVariable.ResxManager.GetString("Add");
                editToolStripMenuItem1.Text = GlobalVariable.ResxManager.GetString("Edit");
                clearToolStripMenuItem.Text = GlobalVariable.ResxManager.GetString("Clear");
                clearAllToolStripMenuItem1.Text = GlobalVariable.ResxManager.GetString("ClearAll");
            }
            catch (Exception)
            {
            }
        }

        private void btnRemoveW_Click(object sender, EventArgs e)
        {

            int ccount = 0;
            string txtRem = null;

            // With nothing selected, the button, the menu item and the Delete key all do nothing.
            if (lstWhite.SelectedItems.Count != 0)
            {
                // The text is read before textBox1 is cleared, because clearing an active search
                // rebuilds lstWhite from lstWhite2 through textBox1_TextChanged and drops the
                // selection.
                txtRem = lstWhite.SelectedItems[0].SubItems[0].Text.Trim();

                if (MessageBox.Show(GlobalVariable.ResxManager.GetString("SureRemoveThisW"), GlobalClass.proName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // If a search was active, this refills lstWhite with every row from lstWhite2
                    // before getlists runs, so WList receives the whole list rather than only the
                    // matches.
                    this.textBox1.Text = "";
                    try
                    {
                        if (txtRem != null)
                        {
                            // getlists copies the rows in their sorted display order, so an index
                            // into WList is also the row index in lstWhite, which RemoveAt relies
                            // on. Example: rows a, b, c with txtRem b give ccount 1, and row 1 is
                            // removed.
                            this.getlists();
                            for (ccount = 0; ccount <= GlobalVariable.WList.Length - 1; ccount++)
                            {
                                if (GlobalVariable.WList[ccount] == txtRem)
                                {
                                    this.lstWhite.Items.RemoveAt(ccount);
                                    // Removes the first equal string from the search mirror; if
                                    // the mirror was never filled, nothing is removed there.
                                    lstWhite2.Items.Remove(GlobalVariable.WList[ccount]);
                                    GlobalVariable.WList[ccount] = null;
                                    break;
                                }
                            }
                            // No row stays selected after removal, so Edit and Clear are off until
                            // a row is selected again.
                            this.btnRemoveW.Enabled = false;
                            this.btnEditW.Enabled = false;
                        }
                        if (this.lstWhite.Items.Count == 0)
                        {
                            btnRemoveAllW.Enabled = false;
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }


        private void btnRemoveAllW_Click(object sender, EventArgs e)
        {
            // Clearing the search first restores the full view, so the count below and the clear
            // act on the whole list.
            this.textBox1.Text = "";
            if (this.lstWhite.Items.Count > 0)
            {
                if (MessageBox.Show(GlobalVariable.ResxManager.GetString("SureRemoveAllW"), GlobalClass.proName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.lstWhite.Items.Clear();
                    lstWhite2.Items.Clear();
                    // Every slot is nulled, so a rebuild from the arrays after a later dialog
                    // shows an empty white list.
                    for (int ccount = 0; ccount <= GlobalVariable.WList.Length - 1; ccount++)
                    {
                        GlobalVariable.WList[ccount] = null;
                    }                    
                    btnRemoveAllW.Enabled = false;
                    btnRemoveW.Enabled = false;
                    btnEditW.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Creates an empty zip archive named bbl.bin and one named bwl.bin under ACTIVEPATH when
        /// either file is missing; a failure to create one is ignored.
        /// </summary>
        private void CheckZipExists()
        {
            FileInfo bbl = new FileInfo(GlobalVariable.ACTIVEPATH + "\\bbl.bin");
            if (bbl.Exists == false)
            {
                try { FileStream bblStream = new FileStream(GlobalVariable.ACTIVEPATH + "\\bbl.bin", FileMode.Create); ICSharpCode.SharpZipLib.Zip.ZipOutputStream bzipstream = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(bblStream); bzipstream.Close(); bblStream.Close(); }
                catch { }
            }
            FileInfo bwl = new FileInfo(GlobalVariable.ACTIVEPATH + "\\bwl.bin");
            if (bwl.Exists == false)
            {
                try { FileStream bwlStream = new FileStream(GlobalVariable.ACTIVEPATH + "\\bwl.bin", FileMode.Create); ICSharpCode.SharpZipLib.Zip.ZipOutputStream bzipstream = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(bwlStream); bzipstream.Close(); bwlStream.Close(); }
                catch { }
            }
        }

        /// <summary>
        /// Handler of the Save button (btnClose). For each list it writes the rows one per line,
        /// copies the file into urlsbk, adds it to ismode.bin, and writes the rows again; then the
        /// backups go to settings.bin and the form closes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
             // Clearing both search boxes refills the views from their ListBox mirrors through
             // TextChanged, so the full lists are written, not only the search matches.
             textBox2.Text = "";
            textBox1.Text = "";

            using (StreamWriter sw = new StreamWriter(GlobalVariable.ACTIVEPATH + "\\bbl.bin"))
            {
                // An empty list still writes one blank line; loadListFrom skips blank lines, so
                // the file loads back as an empty list.
                if (lstBlack.Items.Count == 0)
                {
                    try
                    {
                        sw.WriteLine("");
                    }
                    catch { }
                }
                int i = 0;
                // Rows are written in display order, which the Ascending sort makes alphabetical;
                // a row that fails to write is skipped without notice.
                while (i < lstBlack.Items.Count)
                {
                    try
                    {
                        sw.WriteLine(lstBlack.Items[i].Text);
                    }
                    catch
                    {
                    }
                    i++;
                }
            }


            try
            {
                // CreateDirectory does nothing if urlsbk already exists, and the copy overwrites
                // any older backup.
                Directory.CreateDirectory(GlobalVariable.ACTIVEPATH + "\\urlsbk");
                File.Copy(GlobalVariable.ACTIVEPATH + "\\bbl.bin", GlobalVariable.ACTIVEPATH + "\\urlsbk\\bbl.bin", true);
                // The freshly written blocked list is backed up to the urlsbk folder first, then
                // added to ismode.bin; copyBlackBackupToSettings later copies that backup back and adds it to
                // settings.bin, so the two archives receive the same content.
                akf.SimonAddToZip("bbl.bin", GlobalVariable.ACTIVEPATH, "\\ismode.bin");
            }
            catch (Exception er)
            {
                // If the copy throws, the error is shown and the form stays open, so Save can be
                // pressed again.
                MessageBox.Show(er.Message);
                return;
            }

            // bbl.bin is written again with the same rows after the archive step, so the
            // plain-text file matches the view.
            using (StreamWriter sw = new StreamWriter(GlobalVariable.ACTIVEPATH + "\\bbl.bin"))
            {
                if (lstBlack.Items.Count == 0)
                {
                    try
                    {
                        sw.WriteLine("");
                    }
                    catch { }
                }
                int i = 0;
                while (i < lstBlack.Items.Count)
                {
                    try
                    {
                        sw.WriteLine(lstBlack.Items[i].Text);
                    }
                    catch
                    {
                    }
                    i++;
                }
            }

            // The white list goes through the same write, backup, archive and rewrite steps, using
            // bwl.bin.
            using (StreamWriter sw = new StreamWriter(GlobalVariable.ACTIVEPATH + "\\bwl.bin"))
            {
                if (lstWhite.Items.Count == 0)
                {
                    try
                    {
                        sw.WriteLine("");
                    }
                    catch { }
                }
                int i = 0;
                while (i < lstWhite.Items.Count)
                {
                    try
                    {
                        sw.WriteLine(lstWhite.Items[i].Text);
                    }
                    catch
                    {
                    }
                    i++;
                }
            }


            try
            {
                Directory.CreateDirectory(GlobalVariable.ACTIVEPATH + "\\urlsbk");
                File.Copy(GlobalVariable.ACTIVEPATH + "\\bwl.bin", GlobalVariable.ACTIVEPATH + "\\urlsbk\\bwl.bin", true);
                // By this point ismode.bin already holds the new black list, so a failure here
                // returns with that change kept and settings.bin not updated.
                akf.SimonAddToZip("bwl.bin", GlobalVariable.ACTIVEPATH, "\\ismode.bin");
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
                return;
            }

            using (StreamWriter sw = new StreamWriter(GlobalVariable.ACTIVEPATH + "\\bwl.bin"))
            {

                if (lstWhite.Items.Count == 0)
                {
                    try
                    {
                        sw.WriteLine("");
                    }
                    catch { }
                }
                int i = 0;
                while (i < lstWhite.Items.Count)
                {
                    try
                    {
                        sw.WriteLine(lstWhite.Items[i].Text);
                    }
                    catch
                    {
                    }
                    i++;
                }
            }
            // These copy the urlsbk backups into settings.bin. copyWhiteBackupToSettings also deletes urlsbk,
            // so it must run after copyBlackBackupToSettings has read its backup.
            copyBlackBackupToSettings();
            copyWhiteBackupToSettings();
            // Closes even if either copy into settings.bin failed, since those methods only show
            // the error.
            this.Close();
        }

        private void frmManageSites_Load(object sender, EventArgs e)
        {
            try
            {
                // Loads the icon file named by GlobalVariable.ICN from ACTIVEPATH; if that fails,
                // the default icon stays.
                this.Icon = new System.Drawing.Icon(GlobalVariable.ACTIVEPATH + "\\" + GlobalVariable.ICN);
            }
            catch (Exception)
            {
            }

            try
            {
                // Details view shows row text only inside a column, so each list gets one
                // 290-pixel column whose header HeaderStyle None hides.
                this.lstBlack.Columns.Add(GlobalVariable.ResxManager.GetString("BlackList"), 290);
                this.lstWhite.Columns.Add(GlobalVariable.ResxManager.GetString("WhiteList"), 290);
                // If ismode.bin cannot be opened, the exception lands in the catch below and the
                // Clear All buttons keep their designer state.
                this.loadListFrom("ismode.bin");

                if (lstWhite.Items.Count > 0)
                {
                    btnRemoveAllW.Enabled = true;
                }
                else
                {
                    btnRemoveAllW.Enabled = false;
                }

                if (lstBlack.Items.Count > 0)
                {
                    btnRemoveAllB.Enabled = true;
                }
                else
                {
                    btnRemoveAllB.Enabled = false;
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Fills BList and WList from the named archive and adds their entries to lstBlack and
        /// lstWhite. Both arrays are emptied first, and the archive is read twice, once per entry
        /// name, with each pass filling its array from slot 0.
        /// </summary>
        private void loadListFrom(string fileName)
        {
            int cc = 0;

            for (cc = 0; cc < GlobalVariable.WList.Length; cc++)
            {
                GlobalVariable.WList[cc] = null;
            }
            for (cc = 0; cc < GlobalVariable.BList.Length; cc++)
            {
                GlobalVariable.BList[cc] = null;
            }

            cc = 0;
            // Opening a missing file throws here, outside any try, so the exception goes to the
            // caller.
            FileStream fs = new FileStream(GlobalVariable.ACTIVEPATH + "\\" + fileName, FileMode.Open, FileAccess.Read);
            ICSharpCode.SharpZipLib.Zip.ZipInputStream zis = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(fs);
            ICSharpCode.SharpZipLib.Zip.ZipEntry entry;
            StreamReader sr;

            sr = new StreamReader(zis);
            // The archive is read with GlobalClass.getNameofUser as its password.
            zis.Password = GlobalClass.getNameofUser;
            string strline;
            try
            {
                while ((entry = zis.GetNextEntry()) != null)
                {
                    // Only the bbl.bin entry is read on this pass; GetNextEntry skips past every
                    // other entry.
                    if (entry.Name == "bbl.bin")
                    {
                        while ((strline = sr.ReadLine()) != null)
                        {
                            // Blank lines are dropped and kept lines take consecutive slots.
                            // Example: the lines " a.com", "" and "b.com" give BList[0] = "a.com"
                            // and BList[1] = "b.com".
                            strline = strline.Replace("\n", "").Trim();
                            if (strline != "")
                            {
                                GlobalVariable.BList[cc] = strline;
                                cc++;
                            }
                        }
                    }

                }
            }
            catch (ICSharpCode.SharpZipLib.SharpZipBaseException zipEx)
            {
                // A zip error is shown as text and any other error in this pass is ignored; in
                // both cases the rows read so far are still added to the view.
                MessageBox.Show(zipEx.ToString());
            }
            catch (Exception)
            {
            }
            zis.Close();
            fs.Close();

            for (cc = 0; cc < GlobalVariable.BList.Length; cc++)
            {
                if (GlobalVariable.BList[cc] != null)
                {
                    // The view sorts on add, so rows appear in alphabetical order whatever their
                    // order in the file.
                    this.lstBlack.Items.Add(GlobalVariable.BList[cc]);
                }
            }

            cc = 0;

             // A second stream restarts at the beginning of the archive to find bwl.bin; cc was
             // reset, so white entries begin at slot 0.
             fs = new FileStream(GlobalVariable.ACTIVEPATH + "\\" + fileName, FileMode.Open, FileAccess.Read);
             zis = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(fs);
             sr = new StreamReader(zis);
            zis.Password = GlobalClass.getNameofUser;
            try
            {
                while ((entry = zis.GetNextEntry()) != null)
                {
                    if (entry.Name == "bwl.bin")
                    {
                        while ((strline = sr.ReadLine()) != null)
                        {
                            strline = strline.Trim();
                            if (strline != "")
                            {
                                GlobalVariable.WList[cc] = strline;
                                cc++;
                            }
                        }
                    }

                }
            }
            catch (ICSharpCode.SharpZipLib.SharpZipBaseException zipEx)
            {
                // Only zip errors are caught here; any other exception passes out after the
                // finally closes the streams, before any white rows are added.
                MessageBox.Show(zipEx.ToString());
            }
            finally
            {
                fs.Close();
                zis.Close();
            }

            for (cc = 0; cc < GlobalVariable.WList.Length; cc++)
            {
                if (GlobalVariable.WList[cc] != null)
                {
                    this.lstWhite.Items.Add(GlobalVariable.WList[cc]);
                }
            }
            zis.Close();
            fs.Close();
        }

        /// <summary>
        /// Rebuilds both views and their ListBox mirrors from BList and WList and drops repeated
        /// entries. Rows are first added to the sorted views and copied back with getlists, so
        /// equal entries end up next to each other; a slot equal to the next one is then skipped.
        /// Example: BList b, a, b shows as a, b, b, getlists stores a, b, b, and the final pass
        /// adds a and b once each.
        /// </summary>
        private void LOADPAGE()
        {
            this.lstBlack.Items.Clear();
            int cc = 0;
            for (cc = 0; cc < GlobalVariable.BList.Length; cc++)
            {
                if (GlobalVariable.BList[cc] != null)
                {
                    this.lstBlack.Items.Add(GlobalVariable.BList[cc]);
                }
            }
            this.lstWhite.Items.Clear();
            

            for (cc = 0; cc < GlobalVariable.WList.Length; cc++)
            {
                if (GlobalVariable.WList[cc] != null)
                {
                    this.lstWhite.Items.Add(GlobalVariable.WList[cc]);
                }
            }
             this.getlists();

            
                // The views are cleared again so that the deduplicating pass below replaces the
                // first fill.
                lstBlack.Items.Clear();
                lstBlack2.Items.Clear();
                for (int ccount = 0; ccount <= GlobalVariable.BList.Length - 1; ccount++)
                {
                    if (GlobalVariable.BList[ccount] != null)
                    {
                        // The bounds check keeps the last slot from reading past the array; from
                        // each run of equal entries, only the last is added.
                        if (ccount + 1 < GlobalVariable.BList.Length && GlobalVariable.BList[ccount] == GlobalVariable.BList[ccount + 1])
                        {
                        }
                        else
                        {
                            this.lstBlack.Items.Add(GlobalVariable.BList[ccount]);
                            lstBlack2.Items.Add(GlobalVariable.BList[ccount]);
                        }
                    }
                }                

                lstWhite.Items.Clear();
                lstWhite2.Items.Clear();
                for (int ccount = 0; ccount <= GlobalVariable.WList.Length - 1; ccount++)
                {
                    if (GlobalVariable.WList[ccount] != null)
                    {
                        if (ccount + 1 < GlobalVariable.WList.Length && GlobalVariable.WList[ccount] == GlobalVariable.WList[ccount + 1])
                        { }
                        else
                        {
                            this.lstWhite.Items.Add(GlobalVariable.WList[ccount]);
                            lstWhite2.Items.Add(GlobalVariable.WList[ccount]);
                        }
                    }
                }                
            // Clear All is enabled only while its list has rows.
            if (lstWhite.Items.Count > 0)
            {
                btnRemoveAllW.Enabled = true;
            }
            else
            {
                btnRemoveAllW.Enabled = false;
            }
            if (lstBlack.Items.Count > 0)
            {
                btnRemoveAllB.Enabled = true;
            }
            else
            {
                btnRemoveAllB.Enabled = false;
            }
        }
        
        /// <summary>
        /// Enables the black Edit and Clear buttons without checking whether any row is selected.
        /// </summary>
        private void lstBlack_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnEditB.Enabled = true;
            btnRemoveB.Enabled = true;
        }

        /// <summary>
        /// Same as lstBlack_SelectedIndexChanged, for the white list's buttons.
        /// </summary>
        private void lstWhite_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnEditW.Enabled = true;
            btnRemoveW.Enabled = true;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Cancel closes without writing any file; changes already made to BList and WList stay
            // in those shared arrays.
            this.Close();
        }

        /// <summary>
        /// Copies the current rows of both views back into the shared arrays. Every slot is nulled
        /// first, then rows fill slots from 0 in display order, so the arrays hold exactly what the
        /// views show, including a search filter if one is active. Each array needs at least as
        /// many slots as its view has rows.
        /// </summary>
        private void getlists()
        {
            int cc ;
            for(cc =0;cc< GlobalVariable.WList.Length;cc++)
            {
                GlobalVariable.WList[cc]=null;
            }

            for(cc =0;cc< GlobalVariable.BList.Length;cc++)
            {
                GlobalVariable.BList[cc]=null;
            }

            for (cc = 0; cc <= lstWhite.Items.Count - 1; cc++)
            {
                GlobalVariable.WList[cc] = lstWhite.Items[cc].Text;
            }

            for (cc = 0; cc <= lstBlack.Items.Count - 1; cc++)
            {
                GlobalVariable.BList[cc] = lstBlack.Items[cc].Text;
            }
        }

        private void btnAddW_Click_1(object sender, EventArgs e)
        {
            // Clearing the search restores the full list, so getlists copies every row.
            textBox1.Text = "";
            

            try
            {
                this.getlists();
                // ManageSiteButton names the list and action for the dialog, and FirstTime "N"
                // makes the Activated call below rebuild the views.
                GlobalVariable.ManageSiteButton = "AddW";
                GlobalVariable.FirstTime = "N";
                frmManageListDialogBox objfrm = new frmManageListDialogBox();
                objfrm.ShowDialog();
                // Rebuilds the views from the arrays; since no row is selected afterwards, Edit
                // and Clear are turned off.
                frmManageSites_Activated(this, EventArgs.Empty);
                btnEditW.Enabled = false;
                btnRemoveW.Enabled = false;
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Black-list counterpart of the white Add handler, opening the dialog in AddB mode.
        /// </summary>
        private void btnAddB_Click(object sender, EventArgs e)
        {
            this.textBox2.Text = "";
            // The Add button always adds; from the blocked context menu, Add is allowed only while
            // its first item is enabled. That item's state is set only in BlackMenuStrip_Opening.
            if (sender == btnAddB || BlackMenuStrip.Items[0].Enabled == true)
            {
                this.getlists();
                GlobalVariable.ManageSiteButton = "AddB";
                GlobalVariable.FirstTime = "N";
                frmManageListDialogBox objfrm = new frmManageListDialogBox();
                objfrm.ShowDialog();
                frmManageSites_Activated(this, EventArgs.Empty);
                btnEditB.Enabled = false;
                btnRemoveB.Enabled = false;
            }
        }

        /// <summary>
        /// Black-list counterpart of btnRemoveW_Click with the same order of steps: the row text is
        /// read before textBox2 is cleared, and getlists aligns BList indexes with lstBlack rows.
        /// </summary>
        private void btnRemoveB_Click(object sender, EventArgs e)
        {

            int ccount = 0;
            string txtRem = null;

            if (this.lstBlack.SelectedItems.Count != 0)
            {
                txtRem = lstBlack.SelectedItems[0].SubItems[0].Text.Trim();

                if (MessageBox.Show(GlobalVariable.ResxManager.GetString("SureRemoveThisB"), GlobalClass.proName, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.textBox2.Text = "";
                    try
                    {
                        if (txtRem != null)
                        {
                            this.getlists();
                            for (ccount = 0; ccount <= GlobalVariable.BList.Length - 1; ccount++)
                            {
                                if (GlobalVariable.BList[ccount] == txtRem)
                                {
                                    // Passing the row object at that index removes the same row
                                    // that RemoveAt would.
                                    this.lstBlack.Items.Remove(this.lstBlack.Items[ccount]);
                                    lstBlack2.Items.Remove(GlobalVariable.BList[ccount]);                                    
                                    GlobalVariable.BList[ccount] = null;
                                    break;
                                }
                            }
                            this.btnRemoveB.Enabled = false;
                            this.btnEditB.Enabled = false;

                        }
                        if (lstBlack.Items.Count == 0)
                        {
                            btnRemoveAllB.Enabled = false;
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// This handler asks for confirmation even when the list is empty.
        /// </summary>
        private void btnRemoveAllB_Click(object sender, EventArgs e)
        {
            this.textBox2.Text = "";
            if (MessageBox.Show(GlobalVariable.ResxManager.GetString("SureRemoveAllB"), GlobalClass.proName, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.lstBlack.Items.Clear();
                lstBlack2.Items.Clear();
                for (int ccount = 0; ccount <= GlobalVariable.BList.Length - 1; ccount++)
                {
                    GlobalVariable.BList[ccount] = null;
                }               
                btnRemoveAllB.Enabled = false; 
                btnRemoveB.Enabled=false;
                btnEditB.Enabled=false;  
            }

        }
               

        private void btnSearchW_Click(object sender, EventArgs e)
        {
            if (textBox1.Text != "")
            {
                // lstWhite2 holds the full list, so each search starts from all rows, not from the
                // previous matches.
                lstWhite.Items.Clear();
                for (int i = 0; i <= lstWhite2.Items.Count-1; i++)
	            {
                    if (lstWhite2.Items[i].ToString().Contains(textBox1.Text.ToLower()))
                    {
                        lstWhite.Items.Add(lstWhite2.Items[i].ToString());
                    }                    
	            }
            }
        }

        /// <summary>
        /// Same filter for the black list, using lstBlack2 and textBox2.
        /// </summary>
        private void btnSearchB_Click(object sender, EventArgs e)
        {
            
            if (textBox2.Text != "")
            {
                lstBlack.Items.Clear();
                for (int i = 0; i <= lstBlack2.Items.Count - 1; i++)
                {
                  
                    if (lstBlack2.Items[i].ToString().Contains(textBox2.Text.ToLower()))
                    {
                        lstBlack.Items.Add(lstBlack2.Items[i].ToString());
                    }
                }
            }
        }

        private void btnEditW_Click(object sender, EventArgs e)
        {
            if (lstWhite.SelectedItems.Count < 1) return;
            // The focused row is the one edited, and its text goes to the dialog through
            // GlobalVariable.Edit. It is read before textBox1 is cleared, since clearing an active
            // search rebuilds the view.
            GlobalVariable.Edit = lstWhite.FocusedItem.Text;
            
            textBox1.Text = "";
            try
            {
                this.getlists();
                GlobalVariable.ManageSiteButton = "EditW";
                GlobalVariable.FirstTime = "N";
                frmManageListDialogBox objfrm = new frmManageListDialogBox();
                objfrm.ShowDialog();
                frmManageSites_Activated(this, EventArgs.Empty);
                btnEditW.Enabled = false;
                btnRemoveW.Enabled = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Black-list counterpart of btnEditW_Click, in EditB mode.
        /// </summary>
        private void btnEditB_Click(object sender, EventArgs e)
        {
            if (lstBlack.SelectedItems.Count < 1) return;
            GlobalVariable.Edit = lstBlack.FocusedItem.Text;
            textBox2.Text = "";
            try
            {
                this.getlists();
                GlobalVariable.ManageSiteButton = "EditB";
                GlobalVariable.FirstTime = "N";
                frmManageListDialogBox objfrm = new frmManageListDialogBox();
                objfrm.ShowDialog();
                frmManageSites_Activated(this, EventArgs.Empty);
                btnEditB.Enabled = false;
                btnRemoveB.Enabled = false;
            }
            catch
            {
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Only an empty search box restores the whole list from lstWhite2; other edits leave
            // the view as it is until Enter or the search button runs a search.
            if (textBox1.Text == "")
            {
                lstWhite.Items.Clear();
                for (int i = 0; i <= lstWhite2.Items.Count-1 ; i++)
                {
                    lstWhite.Items.Add(lstWhite2.Items[i].ToString());
                }
            }
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            // Same restore for the black list from lstBlack2.
            if (textBox2.Text == "")
            {
                lstBlack.Items.Clear();
                for (int i = 0; i <= lstBlack2.Items.Count - 1; i++)
                {
                    lstBlack.Items.Add(lstBlack2.Items[i].ToString());
                }
            }
        }

        private void textBox2_Enter(object sender, EventArgs e)
        {
            // Focus has left the list, so Edit and Clear are turned off.
            btnRemoveB.Enabled = false;
            btnEditB.Enabled = false;
            // Fills lstBlack2 from the view the first time the search box gets focus, so searches
            // have the full list to filter. Once filled, it is kept up to date by LOADPAGE and the
            // remove handlers.
            if (lstBlack2.Items.Count == 0)
            {
                for (int i = 0; i <= lstBlack.Items.Count - 1; i++)
                {
                    lstBlack2.Items.Add(lstBlack.Items[i].Text);
                }
            }
        }

        /// <summary>
        /// Same as textBox2_Enter, for the white list and lstWhite2.
        /// </summary>
        private void textBox1_Enter(object sender, EventArgs e)
        {
            btnRemoveW.Enabled = false;
            btnEditW.Enabled = false;
            if (lstWhite2.Items.Count == 0)
            {
                for (int i = 0; i <= lstWhite.Items.Count - 1; i++)
                {
                    lstWhite2.Items.Add(lstWhite.Items[i].Text);
                }
            }
        }

        /// <summary>
        /// Runs each time the form is activated, and is called when the add/edit dialog closes.
        /// FirstTime is set to "N" before that dialog opens, so the lists are rebuilt from the
        /// arrays that dialog may have changed. When it is "Y" the views are left as they are.
        /// </summary>
        private void frmManageSites_Activated(object sender, EventArgs e)
        {
            if (GlobalVariable.FirstTime == "Y")
            { }
            else
            { 
                lstBlack.Items.Clear();
                lstWhite.Items.Clear();

                LOADPAGE();
            }
        }
        /// <summary>
        /// Enables the black Edit and Clear buttons on any mouse click in the list.
        /// </summary>
        private void lstBlack_MouseClick(object sender, MouseEventArgs e)
        {
            btnEditB.Enabled = true;
            btnRemoveB.Enabled = true;
        }

        /// <summary>
        /// Enables Edit and Clear only while the focused row is selected. With no focused row, the
        /// NullReferenceException is caught and the buttons keep their state.
        /// </summary>
        private void lstWhite_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            try
            {
                if (lstWhite.FocusedItem.Selected == true)
                {
                    btnRemoveW.Enabled = true;
                    btnEditW.Enabled = true;
                }
                else
                {
                    btnRemoveW.Enabled = false;
                    btnEditW.Enabled = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same rule for the black list's buttons.
        /// </summary>
        private void lstBlack_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            try
            {
                if (lstBlack.FocusedItem.Selected == true)
                {
                    btnRemoveB.Enabled = true;
                    btnEditB.Enabled = true;
                }
                else
                {
                    btnRemoveB.Enabled = false;
                    btnEditB.Enabled = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets which white menu items are usable: index 0 Add, 1 Edit, 3 Clear, 4 Clear All, with
        /// 2 the separator. An empty list allows only Add. With rows and a selected focused row, it
        /// allows Edit and Clear; with rows and no selection, Add and Clear All. A missing focused
        /// row falls to the catch and leaves Add and Clear All enabled.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            
                WhitwMenuStrip.Items[0].Enabled = false;
                WhitwMenuStrip.Items[1].Enabled = false;
                WhitwMenuStrip.Items[3].Enabled = false;
                WhitwMenuStrip.Items[4].Enabled = false;

            
            if (lstWhite.Items.Count > 0)
            {
                WhitwMenuStrip.Items[0].Enabled = true;
                WhitwMenuStrip.Items[4].Enabled = true;

                try
                {
                    if (lstWhite.FocusedItem.Selected == true)
                    {
                        WhitwMenuStrip.Items[0].Enabled = false;
                        WhitwMenuStrip.Items[1].Enabled = true;
                        WhitwMenuStrip.Items[3].Enabled = true;
                        WhitwMenuStrip.Items[4].Enabled = false;
                    }
                    else
                    {
                        WhitwMenuStrip.Items[0].Enabled = true;      
                    }
                }
                catch
                {
                }
            }
            else 
            {
                WhitwMenuStrip.Items[0].Enabled = true;            
            }

        }

        /// <summary>
        /// Runs the action of the item under the mouse, which its Selected flag shows, and only if
        /// Opening left that item enabled. The menu is hidden before the handler runs, since that
        /// handler may open a modal dialog or message box.
        /// </summary>
        private void WhitwMenuStrip_MouseClick(object sender, MouseEventArgs e)
        {
            if (WhitwMenuStrip.Items[0].Selected == true)
            {
                if (WhitwMenuStrip.Items[0].Enabled == true)
                {
                    WhitwMenuStrip.Hide();
                    btnAddW_Click_1(sender, e);
                }
            }



            if (WhitwMenuStrip.Items[1].Selected == true)
            {
                if (WhitwMenuStrip.Items[1].Enabled == true)
                {
                    WhitwMenuStrip.Hide();
                    btnEditW_Click(sender, e);
                }
            }

            if (WhitwMenuStrip.Items[3].Selected == true)
            {
                if (WhitwMenuStrip.Items[3].Enabled == true)
                {
                    WhitwMenuStrip.Hide();
                    btnRemoveW_Click(sender, e);
                }
            }

            if (WhitwMenuStrip.Items[4].Selected == true)
            {
                if (WhitwMenuStrip.Items[4].Enabled == true)
                {
                    WhitwMenuStrip.Hide();
                    btnRemoveAllW_Click(sender, e);
                }
            }

        }

        /// <summary>
        /// Same enabling rule as contextMenuStrip1_Opening, for the black list's menu.
        /// </summary>
        private void BlackMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            BlackMenuStrip.Items[0].Enabled = false;
            BlackMenuStrip.Items[1].Enabled = false;
            BlackMenuStrip.Items[3].Enabled = false;
            BlackMenuStrip.Items[4].Enabled = false;
            if (lstBlack.Items.Count > 0)
            {
                BlackMenuStrip.Items[0].Enabled = true;
                BlackMenuStrip.Items[4].Enabled = true;

                try
                {
                    if (lstBlack.FocusedItem.Selected == true)
                    {
                        BlackMenuStrip.Items[0].Enabled = false;
                        BlackMenuStrip.Items[1].Enabled = true;
                        BlackMenuStrip.Items[3].Enabled = true;
                        BlackMenuStrip.Items[4].Enabled = false;
                    }
                    else
                    {
                        BlackMenuStrip.Items[0].Enabled = true;
                    }
                }
                catch
                {
                }         
            }
            else
            {
                BlackMenuStrip.Items[0].Enabled = true;           
            }
        }

        /// <summary>
        /// Same dispatch as WhitwMenuStrip_MouseClick. Add goes through btnAddB_Click, which checks
        /// item 0's state again because the sender is the menu.
        /// </summary>
        private void BlackMenuStrip_MouseClick(object sender, MouseEventArgs e)
        {


            if (BlackMenuStrip.Items[0].Selected == true)
            {
                if (BlackMenuStrip.Items[0].Enabled == true)
                {
                    BlackMenuStrip.Hide();
                    btnAddB_Click(sender, e);
                }
            }

            if (BlackMenuStrip.Items[1].Selected == true)
            {
                if (BlackMenuStrip.Items[1].Enabled == true)
                {
                    BlackMenuStrip.Hide();
                    btnEditB_Click(sender, e);
                }
            }

            if (BlackMenuStrip.Items[3].Selected == true)
            {
                if (BlackMenuStrip.Items[3].Enabled == true)
                {
                    BlackMenuStrip.Hide();
                    btnRemoveB_Click(sender, e);
                }
            }

            if (BlackMenuStrip.Items[4].Selected == true)
            {
                if (BlackMenuStrip.Items[4].Enabled == true)
                {
                    // The row count is checked here because btnRemoveAllB_Click itself does not
                    // check for rows.
                    if (lstBlack.Items.Count > 0)
                    {
                        BlackMenuStrip.Hide();
                        btnRemoveAllB_Click(sender, e);
                    }
                }
            }
        }

        private void lstWhite_DoubleClick_1(object sender, EventArgs e)
        {

            try
            {
                // Process.Start hands the row text to the shell, which opens a web address in the
                // default browser; any failure is ignored, including having no focused row.
                Process.Start(lstWhite.FocusedItem.Text);
            }
            catch
            { }
        }

        private void lstBlack_DoubleClick(object sender, EventArgs e)
        {

            try
            {
                Process.Start(lstBlack.FocusedItem.Text);
            }
            catch
            { }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the white search.
            if (e.KeyCode == Keys.Return )
            {
                btnSearchW_Click(sender, e);
            }
        }

        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearchB_Click(sender, e);
            }
        }

        private void lstBlack_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete in the list removes the selected row after confirmation.
            if (e.KeyCode == Keys.Delete)
            {
                btnRemoveB_Click(sender, e);
            }
        }

        private void lstWhite_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                btnRemoveW_Click(sender, e);
            }
        }

        private void copyBlackBackupToSettings()
        {
            try
            {
                File.Copy(GlobalVariable.ACTIVEPATH + "\\urlsbk\\bbl.bin", GlobalVariable.ACTIVEPATH + "\\bbl.bin", true);
                // Restores bbl.bin from the backup and adds it to settings.bin. Any failure is
                // shown, and the dialog still closes.
                akf.SimonAddToZip("bbl.bin", GlobalVariable.ACTIVEPATH, "\\settings.bin");
            }
            catch (Exception er)
            { MessageBox.Show(er.Message); }
        }

        /// <summary>
        /// Same steps as copyBlackBackupToSettings for bwl.bin, then deletes urlsbk with its
        /// contents. If the copy or the archive step throws, the delete is skipped and urlsbk
        /// stays.
        /// </summary>
        private void copyWhiteBackupToSettings()
        {
            try
            {
                File.Copy(GlobalVariable.ACTIVEPATH + "\\urlsbk\\bwl.bin", GlobalVariable.ACTIVEPATH + "\\bwl.bin", true);
                akf.SimonAddToZip("bwl.bin", GlobalVariable.ACTIVEPATH, "\\settings.bin");
                Directory.Delete(GlobalVariable.ACTIVEPATH + "\\urlsbk",true);
            }
            catch (Exception er)
            { MessageBox.Show(er.Message); }
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            // Re-enables Edit and Clear when leaving the search box if a row is still selected,
            // undoing textBox1_Enter.
            if (lstWhite.SelectedItems.Count > 0)
            {
                btnRemoveW.Enabled = true;
                btnEditW.Enabled = true;
            }
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            if (lstBlack.SelectedItems.Count > 0)
            {
                btnEditB.Enabled = true;
                btnRemoveB.Enabled = true;
            }
        }

        private void lstWhite_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
        }

        private void lstBlack_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
        }

        /// <summary>
        /// Leaving the list keeps Edit and Clear enabled only while a row is still selected, so
        /// focus can move to those buttons and they still act.
        /// </summary>
        private void lstWhite_Leave(object sender, EventArgs e)
        {
            btnEditW.Enabled = false;
            btnRemoveW.Enabled = false;
            if (this.lstWhite.SelectedItems.Count > 0)
            {
                btnRemoveW.Enabled = true;
                btnEditW.Enabled = true;
            }
        }

        private void lstBlack_Leave(object sender, EventArgs e)
        {
            btnEditB.Enabled = false;
            btnRemoveB.Enabled = false;
            if (this.lstBlack.SelectedItems.Count > 0)
            {
                btnRemoveB.Enabled = true;
                btnEditB.Enabled = true;
            }
        }

        /// <summary>
        /// Entering one list clears the other list's selection and disables its buttons, so Edit
        /// and Clear act on one list at a time.
        /// </summary>
        private void lstWhite_Enter(object sender, EventArgs e)
        {
            if (this.lstWhite.SelectedItems.Count > 0)
            {
                btnRemoveW.Enabled = true;
                btnEditW.Enabled = true;
            }
            this.lstBlack.SelectedItems.Clear();
            btnRemoveB.Enabled = false;
            btnEditB.Enabled = false;
        }

        private void lstBlack_Enter(object sender, EventArgs e)
        {
            // Mirror of lstWhite_Enter: the black buttons follow the black selection, and the
            // white list is deselected.
            if (this.lstBlack.SelectedItems.Count > 0)
            {
                btnRemoveB.Enabled = true;
                btnEditB.Enabled = true;
            }
            this.lstWhite.SelectedItems.Clear();
            btnRemoveW.Enabled = false;
            btnEditW.Enabled = false;
        }
    }
}
