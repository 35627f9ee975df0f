namespace WindowsApplication1
{
    partial class frmControlPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblProfile = new System.Windows.Forms.Label();
            this.cboProfile = new System.Windows.Forms.ComboBox();
            this.btnReports = new System.Windows.Forms.Button();
            this.btnKeyword = new System.Windows.Forms.Button();
            this.btnManageSites = new System.Windows.Forms.Button();
            this.btnProfiles = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblProfile
            // 
            this.lblProfile.Location = new System.Drawing.Point(12, 15);
            this.lblProfile.Name = "lblProfile";
            this.lblProfile.Size = new System.Drawing.Size(80, 20);
            this.lblProfile.TabIndex = 0;
            // 
            // cboProfile
            // 
            this.cboProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProfile.Location = new System.Drawing.Point(98, 12);
            this.cboProfile.Name = "cboProfile";
            this.cboProfile.Size = new System.Drawing.Size(174, 21);
            this.cboProfile.TabIndex = 1;
            this.cboProfile.SelectedIndexChanged += new System.EventHandler(this.cboProfile_SelectedIndexChanged);
            // 
            // btnKeyword
            // 
            this.btnKeyword.Location = new System.Drawing.Point(12, 45);
            this.btnKeyword.Name = "btnKeyword";
            this.btnKeyword.Size = new System.Drawing.Size(125, 23);
            this.btnKeyword.TabIndex = 2;
            this.btnKeyword.Click += new System.EventHandler(this.btnKeyword_Click);
            // 
            // btnManageSites
            // 
            this.btnManageSites.Location = new System.Drawing.Point(12, 74);
            this.btnManageSites.Name = "btnManageSites";
            this.btnManageSites.Size = new System.Drawing.Size(125, 23);
            this.btnManageSites.TabIndex = 3;
            this.btnManageSites.Click += new System.EventHandler(this.btnManageSites_Click);
            // 
            // btnProfiles
            // 
            this.btnProfiles.Location = new System.Drawing.Point(12, 103);
            this.btnProfiles.Name = "btnProfiles";
            this.btnProfiles.Size = new System.Drawing.Size(125, 23);
            this.btnProfiles.TabIndex = 4;
            this.btnProfiles.Click += new System.EventHandler(this.btnProfiles_Click);
            // 
            // btnReports
            // 
            this.btnReports.Location = new System.Drawing.Point(147, 45);
            this.btnReports.Name = "btnReports";
            this.btnReports.Size = new System.Drawing.Size(125, 23);
            this.btnReports.TabIndex = 10;
            this.btnReports.Click += new System.EventHandler(this.btnReports_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(116, 226);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 20;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(197, 226);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 21;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmControlPanel
            // 
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.lblProfile);
            this.Controls.Add(this.cboProfile);
            this.Controls.Add(this.btnReports);
            this.Controls.Add(this.btnKeyword);
            this.Controls.Add(this.btnManageSites);
            this.Controls.Add(this.btnProfiles);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmControlPanel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmControlPanel_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmControlPanel_FormClosed);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblProfile;
        private System.Windows.Forms.ComboBox cboProfile;
        private System.Windows.Forms.Button btnReports;
        private System.Windows.Forms.Button btnKeyword;
        private System.Windows.Forms.Button btnManageSites;
        private System.Windows.Forms.Button btnProfiles;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
