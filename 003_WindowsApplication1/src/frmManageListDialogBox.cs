using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
    /// <summary>
    /// The Add/Edit dialog of frmManageSites. ManageSiteButton (AddW, AddB, EditW, EditB) names
    /// the action and the list, Edit holds the entry being edited. OK puts the site, normalised as
    /// frmLogin.AddList does it, into WList or BList; frmManageSites redraws from those arrays
    /// when this dialog closes and saves them. Nothing is written here.
    /// </summary>
    public partial class frmManageListDialogBox : Form
    {
        public frmManageListDialogBox()
        {
            InitializeComponent();
            LoadInterface();
        }

        private void LoadInterface()
        {
            string list = GlobalVariable.ManageSiteButton.EndsWith("B") ? "BlackList" : "WhiteList";
            this.Text = GlobalVariable.ResxManager.GetString(GlobalVariable.ManageSiteButton.StartsWith("Edit") ? "Edit" : "Add") + " - " + GlobalVariable.ResxManager.GetString(list);
            lblSite.Text = GlobalVariable.ResxManager.GetString("WebsiteIP");
            btnOK.Text = GlobalVariable.ResxManager.GetString("OK");
            btnCancel.Text = GlobalVariable.ResxManager.GetString("Cancel");
            if (GlobalVariable.ManageSiteButton.StartsWith("Edit"))
                txtSite.Text = GlobalVariable.Edit;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string site = txtSite.Text.Trim();
            bool edit = GlobalVariable.ManageSiteButton.StartsWith("Edit");

            if (site.Contains("http://www."))
                site = site.Replace("http://www.", "");
            if (site.Contains("http://"))
                site = site.Replace("http://", "");
            if (site != "" && site.Substring(site.Length - 1, 1) == "/")
            {
                site = site.Substring(0, site.Length - 1);
            }
            if (site == "")
                return;
            // An edit that leaves the entry as it was changes nothing. The dialog ends through
            // DialogResult: on Mono, Close() does not end it once a message box has been shown.
            if (edit && site == GlobalVariable.Edit)
            {
                this.DialogResult = DialogResult.OK;
                return;
            }

            // Both lists are checked, whichever one is the target, as in frmLogin.AddList.
            for (int tr = 0; tr <= GlobalVariable.BList.Length - 1; tr++)
            {
                if (GlobalVariable.BList[tr] == site)
                {
                    MessageBox.Show(GlobalVariable.ResxManager.GetString("DefinedBlack"), GlobalClass.proName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            for (int tr2 = 0; tr2 <= GlobalVariable.WList.Length - 1; tr2++)
            {
                if (GlobalVariable.WList[tr2] == site)
                {
                    MessageBox.Show(GlobalVariable.ResxManager.GetString("DefinedWhite"), GlobalClass.proName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // frmManageSites.getlists filled the arrays from slot 0, so an add takes the first
            // empty slot and an edit the slot of the edited entry.
            string[] list = GlobalVariable.ManageSiteButton.EndsWith("B") ? GlobalVariable.BList : GlobalVariable.WList;
            list[Array.IndexOf(list, edit ? GlobalVariable.Edit : null)] = site;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
