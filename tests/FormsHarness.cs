using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    // Drives the control panel's forms in this process: a private registry laid out by the
    // installer stand-in, the program's own start (Program.Start), and a UI timer that records and
    // closes each message box (answering Cancel, never OK) and hands every other new window to the
    // test while the code waits in its modal loop.
    public static class Ui
    {
        public static readonly string Registry = Path.Combine(Path.GetTempPath(), "zv-ui-reg-" + Guid.NewGuid().ToString("N"));
        public static readonly string InstallPath = Path.Combine(Path.GetTempPath(), "zv-ui-inst-" + Guid.NewGuid().ToString("N"));
        public static readonly List<string> Messages = new List<string>();
        static Action<Form> onForm;
        static readonly HashSet<Form> seen = new HashSet<Form>();

        static Ui()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Registry);
        }

        /// <summary>
        /// Lays the install folder out anew and starts the program's state as iscp.exe would with
        /// these arguments.
        /// </summary>
        public static void Install(params string[] args)
        {
            Assert.False(File.Exists(Harness.DataPath + "is_upd"));
            if (Directory.Exists(InstallPath))
            {
                Directory.Delete(InstallPath, true);
            }
            Harness h = new Harness(Registry, InstallPath);
            Environment.CurrentDirectory = InstallPath;
            WindowsApplication1.GlobalVariable.iscpTask = null;
            WindowsApplication1.Program.Start(args);
            Messages.Clear();
        }

        /// <summary>
        /// Runs action; message boxes it shows are recorded and closed, other windows are given
        /// to handle (which must close them).
        /// </summary>
        public static void Run(Action action, Action<Form> handle = null)
        {
            onForm = handle;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += Tick;
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                onForm = null;
                Drain();
            }
        }

        /// <summary>
        /// The program ends a run with Application.Exit, which leaves a quit message that would
        /// end the next message loop at once: an empty dialog takes it (or closes itself).
        /// </summary>
        static void Drain()
        {
            Form empty = new Form();
            empty.ShowInTaskbar = false;
            Timer close = new Timer();
            close.Interval = 100;
            close.Tick += delegate { close.Stop(); empty.Close(); };
            close.Start();
            empty.ShowDialog();
            close.Stop();
            empty.Dispose();
        }

        static void Tick(object sender, EventArgs e)
        {
            foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)Get(form, "msgbox_text"));
                    form.Close();
                }
                else if (form.Visible && onForm != null && seen.Add(form))
                {
                    onForm(form);
                }
            }
        }

        static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms)
            {
                yield return f;
            }
        }

        public static object Get(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                {
                    return f.GetValue(target);
                }
            }
            throw new MissingFieldException(name);
        }

        public static void Set(Type type, string name, object value)
        {
            type.GetField(name, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).SetValue(null, value);
        }

        /// <summary>
        /// Calls a form's own (usually private) handler, as the control it is wired to would.
        /// </summary>
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        public static string[] Entry(string archive, string entry)
        {
            ICSharpCode.SharpZipLib.Zip.ZipFile zip = new ICSharpCode.SharpZipLib.Zip.ZipFile(Path.Combine(InstallPath, archive));
            zip.Password = Installer.Program.ZipPassword;
            ICSharpCode.SharpZipLib.Zip.ZipEntry found = zip.GetEntry(entry);
            if (found == null)
            {
                zip.Close();
                return null;
            }
            StreamReader reader = new StreamReader(zip.GetInputStream(found));
            List<string> lines = new List<string>();
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                lines.Add(line);
            }
            zip.Close();
            return lines.ToArray();
        }
    }
}
