using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
    /// <summary>
    /// The window frmLogin opens after a correct password: picks the profile to edit, loads its
    /// settings (getDatas), saves them (SaveSettings, saveCategories) and opens the settings and
    /// report screens. Closing it ends the program.
    /// </summary>
    public partial class frmControlPanel : Form
    {
        /// <summary>
        /// The five profiles frmProfiles offers, as their archive entries name them.
        /// </summary>
        private static string[] profiles = { "default", "adult", "teen", "child", "off" };
        private AKFunc akf = new AKFunc();

        public frmControlPanel()
        {
            InitializeComponent();
            // This runs in the constructor, before Load, so the combo box items already exist when
            // Load selects one.
            LoadInterface();
        }

        private void LoadInterface()
        {
            this.Text = GlobalClass.proName;
            lblProfile.Text = GlobalVariable.ResxManager.GetString("Profile");
            // These five entries must stay in the same order as the profiles array, because the
            // combo box index is used directly as an index into that array.
            cboProfile.Items.Add(GlobalVariable.ResxManager.GetString("Default"));
            cboProfile.Items.Add(GlobalVariable.ResxManager.GetString("Adult"));
            cboProfile.Items.Add(GlobalVariable.ResxManager.GetString("Teen"));
            cboProfile.Items.Add(GlobalVariable.ResxManager.GetString("Child"));
            cboProfile.Items.Add(GlobalVariable.ResxManager.GetString("OFF"));
            btnReports.Text = GlobalVariable.ResxManager.GetString("Report");
            btnKeyword.Text = GlobalVariable.ResxManager.GetString("WordMon");
            btnManageSites.Text = GlobalVariable.ResxManager.GetString("ManageSitesTitle");
            btnProfiles.Text = GlobalVariable.ResxManager.GetString("ProfilesManagementTitle");
            btnSave.Text = GlobalVariable.ResxManager.GetString("Save");
            btnClose.Text = GlobalVariable.ResxManager.GetString("Close");
        }

        private void frmControlPanel_Load(object sender, EventArgs e)
        {
            // The stored profile name is trimmed and lower-cased to match the array entries. When
            // a valid index is set, SelectedIndexChanged fires and loads that profile's settings.
            cboProfile.SelectedIndex = Array.IndexOf(profiles, GlobalVariable.profileName.Trim().ToLower());
        }

        private void cboProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index maps one-to-one onto the profiles array, as filled in LoadInterface.
            GlobalVariable.profileName = profiles[cboProfile.SelectedIndex];
            akf.getDatas();
        }

        /// <summary>
        /// frmKeyword leaves its switches in GlobalClass.US; Save writes them into the wat entry.
        /// </summary>
        private void btnKeyword_Click(object sender, EventArgs e)
        {
            frmKeyword keyword = new frmKeyword();
            keyword.ShowDialog();
        }

        private void btnManageSites_Click(object sender, EventArgs e)
        {
            frmManageSites manageSites = new frmManageSites();
            manageSites.ShowDialog();
        }

        private void btnProfiles_Click(object sender, EventArgs e)
        {
            frmProfiles profilesForm = new frmProfiles();
            profilesForm.ShowDialog();
        }

        private void btnReports_Click(object sender, EventArgs e)
        {
            frmReport report = new frmReport();
            report.ShowDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            akf.SaveSettings(GlobalVariable.profileName, 0);
            akf.saveCategories(0);
            // Reloading right after saving leaves the global state matching what was just written.
            akf.getDatas();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmControlPanel_FormClosed(object sender, FormClosedEventArgs e)
        {
            System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Zenveno\iShieldPlus\is");
            // Closing this window ends the whole program.
            Application.Exit();
        }
    }
}
