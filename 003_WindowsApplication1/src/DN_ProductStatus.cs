using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
    /// <summary>
    /// The product-status check after AKFunc.getInfos. The remaining-days notice and the expired
    /// state are handled by frmLogin_Load.
    /// </summary>
    class DN_ProductStatus
    {
        /// <summary>
        /// Without a registration read for this install (no isexp.dat in isreedit.bin, so no
        /// control-panel password) the program ends.
        /// </summary>
        public static void checkProduct()
        {
            if (GlobalClass.Infos[4] == null || GlobalClass.Infos[4] == "")
            {
                MessageBox.Show(GlobalVariable.ResxManager.GetString("InvalidReg"), GlobalClass.proName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Environment.Exit(0);
            }
        }
    }
}
