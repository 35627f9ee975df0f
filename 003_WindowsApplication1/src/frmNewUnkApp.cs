using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
    /// <summary>
    /// Shows the application of a TMPAPP line (exe name; internal name; description; destination
    /// IP; access date; access time, as frmLogin.AddApp writes them). Confirming adds it to
    /// ISLbapp.bin (task WriteISL_bapp) or ISLgapp.bin (WriteISL_gapp) in settings.bin.
    /// </summary>
    public partial class frmNewUnkApp : Form
    {
        private string[] fields;

        public frmNewUnkApp(string input)
        {
            InitializeComponent();
            fields = input.Split(new string[] { "; " }, StringSplitOptions.None);
            LoadInterface();
        }

        private void LoadInterface()
        {
            this.Text = GlobalClass.proName;
            lblName.Text = GlobalVariable.ResxManager.GetString("ApplicationName") + ": " + fields[0];
            lblDescription.Text = GlobalVariable.ResxManager.GetString("ApplicationDescription") + ": " + fields[2];
            lblIP.Text = GlobalVariable.ResxManager.GetString("DestinatedIP") + ": " + fields[3];
            lblDate.Text = GlobalVariable.ResxManager.GetString("Date") + ": " + fields[4] + "  " + GlobalVariable.ResxManager.GetString("Time") + ": " + fields[5];
            btnOK.Text = GlobalVariable.ResxManager.GetString(GlobalVariable.iscpTask.Contains("WriteISL_bapp") ? "Block" : "Allow");
            btnCancel.Text = GlobalVariable.ResxManager.GetString("Cancel");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string fileName = GlobalVariable.iscpTask.Contains("WriteISL_bapp") ? "ISLbapp.bin" : "ISLgapp.bin";
            ((frmLogin)Application.OpenForms["frmLogin"]).AddApp(fileName, fields[0], fields[1], fields[2], fields[3], fields[4], fields[5]);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
