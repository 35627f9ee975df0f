using System;
using System.Threading;
using System.Windows.Forms;

namespace WindowsApplication1
{
    static class Program
    {
        /// <summary>
        /// Sets what frmLogin reads when its type is first used (UI culture, product name, install
        /// folder, command-line task), then runs the login. The hidden login keeps the message loop
        /// while the control panel is open.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Start(args);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmLogin());
        }

        public static void Start(string[] args)
        {
            // The code compares cultures by reference, so the UI culture is the instance itself.
            Thread.CurrentThread.CurrentUICulture = GlobalVariable.English_Lang;
            GlobalClass.proName = GlobalClass.readRegistry("Zenveno", "ActiveProduct").ToString();
            GlobalVariable.ACTIVEPATH = GlobalClass.readRegistry("Zenveno", "ActivePath").ToString();
            if (args.Length > 0)
            {
                GlobalVariable.iscpTask = args[0];
            }
        }
    }
}
