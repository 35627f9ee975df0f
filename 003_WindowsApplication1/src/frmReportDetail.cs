/*
 * Shows the individual records behind one report category as rows of user, date/time and URL, with
 * an extra category column when every category is shown. The constructor stores the tag and builds
 * the columns. The Load handler then dispatches on that tag to loaders that walk flat shared
 * arrays in GlobalVariable, four strings per record, until the first null user slot. Any exception
 * during loading becomes a single message box rather than ending the form. Double-clicking a row
 * opens its URL, and clicking a header sorts through ListViewSorter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

namespace WindowsApplication1
{
    public class frmReportDetail : Form
    {
        /// <summary>
        /// Category tag passed to the constructor; LoadInterface sets it and the Load handler reads
        /// it.
        /// </summary>
        private string tag;
    
        public frmReportDetail(string TAG)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it adds columns to and resizes controls
            // that method creates.
            LoadInterface(TAG);
        }
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }
        /// <summary>
        /// The list is single-select, full-row and sorted ascending from the start. Until a header
        /// click installs a custom sorter, rows are ordered by their first-column text as they are
        /// added. Most text and layout come from the form's resources.
        /// </summary>
        private void InitializeComponent() { System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportDetail)); this.lstDetail = new System.Windows.Forms.ListView(); this.btnClose = new System.Windows.Forms.Button(); this.SuspendLayout(); resources.ApplyResources(this.lstDetail, "lstDetail"); this.lstDetail.FullRowSelect = true; this.lstDetail.GridLines = true; this.lstDetail.MultiSelect = false; this.lstDetail.Name = "lstDetail"; this.lstDetail.Sorting = System.Windows.Forms.SortOrder.Ascending; this.lstDetail.UseCompatibleStateImageBehavior = false; this.lstDetail.View = System.Windows.Forms.View.Details; this.lstDetail.DoubleClick += new System.EventHandler(this.lstDetail_DoubleClick); this.lstDetail.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstDetail_ColumnClick); resources.ApplyResources(this.btnClose, "btnClose"); this.btnClose.Name = "btnClose"; this.btnClose.UseVisualStyleBackColor = true; this.btnClose.Click += new System.EventHandler(this.btnClose_Click); resources.ApplyResources(this, "$this"); this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font; this.Controls.Add(this.btnClose); this.Controls.Add(this.lstDetail); this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle; this.MaximizeBox = false; this.MinimizeBox = false; this.Name = "frmReportDetail"; this.ShowInTaskbar = false; this.Load += new System.EventHandler(this.frmReportDetail_Load); this.ResumeLayout(false); }
        private System.Windows.Forms.ListView lstDetail;
        private System.Windows.Forms.Button btnClose;
       
        private void LoadInterface(string TAG)
        {
            this.tag = TAG;
            // The title is the DetailOf text followed by the lowercased category name; for
            // example, tag "99" appends the Cate99 string in lower case.
            Text = GlobalVariable.ResxManager.GetString("DetailOf") + categoryName(tag).ToLower();
            lstDetail.Columns.Add(GlobalVariable.ResxManager.GetString("User"), 82);
            lstDetail.Columns.Add(GlobalVariable.ResxManager.GetString("Date") + " / " + GlobalVariable.ResxManager.GetString("Time"), 130);
            // The column order user, date/time, URL matches the three strings each loader puts in
            // a row, and index 2 is what the double-click handler opens.
            lstDetail.Columns.Add(GlobalVariable.ResxManager.GetString("URLs"), 498);
            btnClose.Text = GlobalVariable.ResxManager.GetString("Close");
            // Only the all view gets a fourth column, because only loadAll adds a category name to
            // each row; the list, button and form are widened to make room for its 140 pixels.
            if (tag == "all")
            {
                lstDetail.Columns.Add(GlobalVariable.ResxManager.GetString("Category"), 140);
                lstDetail.Size = new Size(860, 411);
                btnClose.Location = new Point(800, 435);
                Size = new Size(895, 500);

            }
        }

        private void frmReportDetail_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = new Icon(GlobalVariable.ACTIVEPATH + "\\" + GlobalVariable.ICN);
            }
            catch (Exception) { }//skip icon if file is not loaded

            try
            {
                // Any exception while loading, such as a scan reading past the end of an array
                // that has no null slot, shows UnexpectedData and keeps whatever rows were already
                // added.
                checkTag(tag);
            }
            catch (Exception)
            {
                MessageBox.Show(GlobalVariable.ResxManager.GetString("UnexpectedData"), GlobalClass.proName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                
            }
            
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Tags not listed here, such as "20" or "88", leave the list empty even though categoryName
        /// names them.
        /// </summary>
        private void checkTag(string tag)
        {
            // Each numeric case passes its own tag again as the filter, so tag "7" lists category
            // records whose tag field is "7"; "101", "porn" and "all" go to the history, web and
            // combined loaders instead.
            switch (tag)
            {
                case "1":
                    loadCategory(tag, "1");
                    break;
                case "2":
                    loadCategory(tag, "2");
                    break;
                case "3":
                    loadCategory(tag, "3");
                    break;
                case "4":
                    loadCategory(tag, "4");
                    break;
                case "5":
                    loadCategory(tag, "5");
                    break;
                case "6":
                    loadCategory(tag, "6");
                    break;
                case "7":
                    loadCategory(tag, "7");
                    break;
                case "8":
                    loadCategory(tag, "8");
                    break;
                case "9":
                    loadCategory(tag, "9");
                    break;
                case "10":
                    loadCategory(tag, "10");
                    break;
                case "11":
                    loadCategory(tag, "11");
                    break;
                case "12":
                    loadCategory(tag, "12");
                    break;
                case "13":
                    loadCategory(tag, "13");
                    break;
                case "14":
                    loadCategory(tag, "14");
                    break;
                case "99":
                    loadCategory(tag, "99");
                    break;
                case "2000":
                    loadCategory(tag, "2000");
                     break;
                case "101":
                    loadHistory(tag);
                    break;
                case "porn":
                    loadWeb();
                    break;
                case "all":
                    loadAll();
                    break;

            }
        }
        /// <summary>
        /// History records share the four-field layout of user, date/time, category tag and URL.
        /// Only records tagged "101" are listed, and the tag field is left out of the row.
        /// </summary>
        private void loadHistory(string tag)
        {
            int i=0;
            if (tag == "101")
            {
                // Stops at the first record whose user slot is null, so unused slots after the
                // last record must stay null.
                while(GlobalVariable.history[i]!=null)
                {
                    if (GlobalVariable.history[i + 2] == "101")
                    {
                        string[] row = { GlobalVariable.history[i], GlobalVariable.history[i + 1],GlobalVariable.history[i + 3] };
                        ListViewItem lvi = new ListViewItem(row);
                        lstDetail.Items.Add(lvi);
                    }
                    // Steps to the next record; with records at 0 and 4, slot 8 must be null to
                    // end the scan.
                    i += 4;
                }

            }
        }
        /// <summary>
        /// Lists every web record without looking at its tag field.
        /// </summary>
        private void loadWeb()
        {
            int i = 0;
            while (GlobalVariable.web[i] != null)
            {
              
                    string[] row = { GlobalVariable.web[i], GlobalVariable.web[i + 1],  GlobalVariable.web[i + 3] };
                    ListViewItem lvi = new ListViewItem(row);
                    lstDetail.Items.Add(lvi);
                
                i += 4;
            }
        }
        /// <summary>
        /// Keeps category records whose third field equals TAG. With category = {u1, d1, "3", url1,
        /// u2, d2, "5", url2, null} and TAG "3", only the u1 row is added.
        /// </summary>
        private void loadCategory(string tag, string TAG)
        {
            int i = 0;
            while (GlobalVariable.category[i] != null)
            {
                if (GlobalVariable.category[i + 2] == TAG)
                {
                    string[] row = { GlobalVariable.category[i], GlobalVariable.category[i + 1], GlobalVariable.category[i + 3] };
                    ListViewItem lvi = new ListViewItem(row);
                    lstDetail.Items.Add(lvi);
                }
                i += 4;
            }
        }
        /// <summary>
        /// Merges all three arrays into four-column rows in the order category, web, history; each
        /// scan resets i to 0 and ends at that array's first null user slot.
        /// </summary>
        private void loadAll()
        {
            int i = 0;
            while (GlobalVariable.category[i] != null)
            {
                string[] row = { GlobalVariable.category[i], GlobalVariable.category[i + 1], GlobalVariable.category[i + 3], categoryName(GlobalVariable.category[i + 2]) };
                ListViewItem lvi = new ListViewItem(row);
                lstDetail.Items.Add(lvi);
                
                i += 4;
            }
            i = 0;
            while(GlobalVariable.web[i]!=null)
            {
                // Web rows get the literal label Pornography instead of a resource lookup.
                string[] row = { GlobalVariable.web[i], GlobalVariable.web[i + 1], GlobalVariable.web[i + 3], "Pornography" };
                ListViewItem lvi = new ListViewItem(row);
                lstDetail.Items.Add(lvi);
                
                i += 4;
            }
            i = 0;
            while (GlobalVariable.history[i] != null)
            {
               
                // History rows take their label from categoryName, so "101" shows the Cate101 text
                // and any unmapped tag shows Unknown.
                string[] row = { GlobalVariable.history[i], GlobalVariable.history[i + 1],  GlobalVariable.history[i + 3], categoryName(GlobalVariable.history[i + 2]) };
                ListViewItem lvi = new ListViewItem(row);
                lstDetail.Items.Add(lvi);
                
                i += 4;
            }
        }

        /// <summary>
        /// Maps a tag to the display name used in the title and in the all view's category column.
        /// Resource keys do not always follow the tag: "8" uses CatePorn, "10" uses SocialNet, "11"
        /// to "13" use Cate10 to Cate12, "14" and "2000" both use Cate2000, and "20" and "88" both
        /// use Cate88.
        /// </summary>
        private string categoryName(string tag)
        {
            switch (tag)
            {
                case "1":
                    return GlobalVariable.ResxManager.GetString("Cate1");
                 
                case "2":
                     return GlobalVariable.ResxManager.GetString("Cate2");
                 
                case "3":
                    return GlobalVariable.ResxManager.GetString("Cate3");
                   
                case "4":
                     return GlobalVariable.ResxManager.GetString("Cate4");
                   
                case "5":
                     return GlobalVariable.ResxManager.GetString("Cate5");
                   
                case "6":
                     return GlobalVariable.ResxManager.GetString("Cate6");
                    
                case "7":
                     return GlobalVariable.ResxManager.GetString("Cate7");
                    
                case "8":
                    return GlobalVariable.ResxManager.GetString("CatePorn");
                   
                case "9":
                     return GlobalVariable.ResxManager.GetString("Cate9");
                   
                case "10":
                    return GlobalVariable.ResxManager.GetString("SocialNet");
                    
                case "11":
                    return GlobalVariable.ResxManager.GetString("Cate10");
                    
                case "12":
                    return GlobalVariable.ResxManager.GetString("Cate11");
                   
                case "13":
                     return GlobalVariable.ResxManager.GetString("Cate12");
                    
                case "14":
                    return GlobalVariable.ResxManager.GetString("Cate2000");
                   
                case "20":
                     return GlobalVariable.ResxManager.GetString("Cate88");
                    
                case "2000":
                    return GlobalVariable.ResxManager.GetString("Cate2000");
                    
                case "99":
                    return GlobalVariable.ResxManager.GetString("Cate99");
                   
                case "88":
                     return GlobalVariable.ResxManager.GetString("Cate88");
                    
                case "101":
                    return GlobalVariable.ResxManager.GetString("Cate101");
                   
                case "porn":
                    return GlobalVariable.ResxManager.GetString("CatePorn");
                   
                case "all":
                    return GlobalVariable.ResxManager.GetString("CateAll");
                    
                default:
                    // Unrecognized tags fall back to this fixed English text.
                    return "Unknown";
            }
        }
        private void lstDetail_DoubleClick(object sender, EventArgs e)
        {
            // The focused item is the row that was double-clicked, and sub-item 2 is the URLs
            // column in both the three- and four-column layouts.
            ListViewItem lvi = lstDetail.FocusedItem;
            string DestUrl = lvi.SubItems[2].Text;

            // Starts Internet Explorer with the row's URL as its argument.
            Process.Start("iexplore",DestUrl);
        }
        //======================sorting======================
        private void lstDetail_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // A fresh sorter is built on each click but installed only the first time; after that,
            // the sorter already attached is reused, so its LastSort carries over between clicks.
            ListViewSorter lvwColumnSorter = new ListViewSorter();

            ListViewSorter sorter = lstDetail.ListViewItemSorter as ListViewSorter;
            if (sorter == null)
              lstDetail.ListViewItemSorter = lvwColumnSorter;
                 // Determine if the clicked column is already the column that is being sorted.
            lvwColumnSorter = (ListViewSorter)lstDetail.ListViewItemSorter;

            // The sort direction is kept on the ListView's Sorting property, not on the sorter.
            if (lvwColumnSorter.LastSort == e.Column)
            {
                // Reverse the current sort direction for this column.
                if (lstDetail.Sorting == SortOrder.Ascending)
                    lstDetail.Sorting = SortOrder.Descending;
                else
                    lstDetail.Sorting = SortOrder.Ascending;
            }
            else
            {
                // Otherwise default to descending.
                lstDetail.Sorting = SortOrder.Descending;

            }
            // Set only after the comparison with LastSort, so the check above runs before this
            // click's column is recorded.
            lvwColumnSorter.ByColumn = e.Column;

            // Perform the sort with these new sort options.
            lstDetail.Sort();
        }

        
    }
}
