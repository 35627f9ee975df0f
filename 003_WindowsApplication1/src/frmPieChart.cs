using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication1
{
    /// <summary>
    /// Draws the usage shares of the productivity search as a pie with a legend.
    /// </summary>
    public partial class frmPieChart : Form
    {
        private static Color[] colors = { Color.SteelBlue, Color.Orange, Color.SeaGreen, Color.Crimson, Color.Gold,
            Color.MediumPurple, Color.Sienna, Color.HotPink, Color.Gray, Color.Olive };

        public frmPieChart()
        {
            InitializeComponent();
            this.Text = GlobalVariable.ResxManager.GetString("GeneratePie");
            btnClose.Text = GlobalVariable.ResxManager.GetString("Close");
        }

        /// <summary>
        /// GlobalVariable.CpPieInfo holds up to ten pairs: [2k] a name, [2k+1] its share in
        /// percent; a null name ends the list.
        /// </summary>
        private void pnlChart_Paint(object sender, PaintEventArgs e)
        {
            float start = 0;
            for (int k = 0; k * 2 + 1 < GlobalVariable.CpPieInfo.Length && GlobalVariable.CpPieInfo[k * 2] != null; k++)
            {
                float sweep = float.Parse(GlobalVariable.CpPieInfo[k * 2 + 1]) * 3.6f;
                Brush brush = new SolidBrush(colors[k % colors.Length]);
                e.Graphics.FillPie(brush, 10, 10, 260, 260, start, sweep);
                e.Graphics.FillRectangle(brush, 290, 20 + k * 24, 14, 14);
                e.Graphics.DrawString(GlobalVariable.CpPieInfo[k * 2] + " (" + GlobalVariable.CpPieInfo[k * 2 + 1] + " %)", Font, Brushes.Black, 310, 20 + k * 24);
                brush.Dispose();
                start += sweep;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
