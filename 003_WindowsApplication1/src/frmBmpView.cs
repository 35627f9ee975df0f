using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;

namespace WindowsApplication1
{
    /// <summary>
    /// Shows the full-size capture kept in a screen or video report archive.
    /// </summary>
    public partial class frmBmpView : Form
    {
        public frmBmpView()
        {
            InitializeComponent();
            this.Text = GlobalVariable.ResxManager.GetString("ScreenCapture");
        }

        /// <summary>
        /// The argument is the archive path, "_*" and the kind of capture ("Screen"): the image is
        /// the archive's entry whose name ends with "_" and that kind ("_t" is the thumbnail).
        /// </summary>
        public void LoadImage(string file)
        {
            FileStream filestream = null;
            ZipInputStream zipstream = null;
            try
            {
                string entryName = "_" + file.Substring(file.LastIndexOf("_*") + 2);
                filestream = new FileStream(file.Substring(0, file.LastIndexOf("_*")), FileMode.Open, FileAccess.Read);
                zipstream = new ZipInputStream(filestream);
                zipstream.Password = GlobalClass.getNameofUser;

                ZipEntry theEntry;
                while ((theEntry = zipstream.GetNextEntry()) != null)
                {
                    if (theEntry.Name.EndsWith(entryName))
                    {
                        MemoryStream image = new MemoryStream();
                        zipstream.CopyTo(image);
                        pictureBox1.Image = new Bitmap(image);
                    }
                }
                zipstream.Close();
                filestream.Close();
            }
            catch (Exception)
            {
                if (filestream != null) filestream.Close();
            }
        }

        private void frmBmpView_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = new Icon(GlobalVariable.ACTIVEPATH + "\\" + GlobalVariable.ICN);
            }
            catch (Exception) { }
        }
    }
}
