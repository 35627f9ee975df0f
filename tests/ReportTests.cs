using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

namespace Tests
{
    // The report screens on the installer stand-in's sample reports (data folder Reports\...).
    public class ReportTests
    {
        /// <summary>
        /// This folder is shared by all tests, so a test that adds files removes them again.
        /// </summary>
        static readonly string Reports = Harness.DataPath + "Reports/";

        static void Until(Func<bool> done)
        {
            // At most 400 polls 25 ms apart, about 10 seconds. DoEvents lets this thread's timers
            // and UI events run in between. The final assert fails the test if done never became
            // true.
            for (int i = 0; i < 400 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(25);
            }
            Assert.True(done());
        }

        /// <summary>
        /// Shows the report screen and waits until timer1 has loaded the reports.
        /// </summary>
        static frmReport Open()
        {
            frmReport report = new frmReport();
            report.Show();
            // timer1 turns itself off once the reports are loaded.
            Until(() => !((System.Windows.Forms.Timer)Ui.Get(report, "timer1")).Enabled);
            return report;
        }

        static DataGridView Grid(object form, string name)
        {
            return (DataGridView)Ui.Get(form, name);
        }

        static string[] Column(DataGridView grid, int column)
        {
            // Every cell of the column must hold a value, since a null Value would throw.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        /// <summary>
        /// Runs action, answering Yes to each confirmation it asks; returns the questions.
        /// </summary>
        static List<string> Yes(Action action)
        {
            List<string> asked = new List<string>();
            // A Windows Forms timer ticks on this thread, so it still fires while the message
            // box's modal loop runs inside action. That is what lets it answer.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // ToList copies the open forms first, because clicking closes one and would change
                // OpenForms during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    asked.Add((string)Ui.Get(form, "msgbox_text"));
                    // Replace drops the '&' mnemonic mark, as in "&Yes".
                    form.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes").PerformClick();
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return asked;
        }

        /// <summary>
        /// Runs action and hands the first window of type T it shows to handle, then closes it
        /// (the report screen shows the same detail and pie windows again and again).
        /// </summary>
        static void Show<T>(Action action, Action<T> handle) where T : Form
        {
            bool shown = false;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // Only a visible form counts, so one created but not yet shown is left for a later
                // tick.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                // shown keeps later windows of the same type from being handled.
                if (form != null && !shown)
                {
                    shown = true;
                    handle(form);
                    form.Close();
                }
            };
            timer.Start();
            action();
            timer.Stop();
            Assert.True(shown);
        }

        [Fact]
        public void ReportsButtonOpensTheReportScreen()
        {
            Ui.Install();
            Form shown = null;
            Ui.Run(() => Ui.Click(new frmControlPanel(), "btnReports_Click"), form =>
            {
                if (form is frmReport)
                {
                    shown = form;
                    Until(() => !((System.Windows.Forms.Timer)Ui.Get(form, "timer1")).Enabled);
                    form.Close();
                }
            });
            Assert.Equal(GlobalVariable.ResxManager.GetString("WebSceenVideoTab"), ((TabControl)Ui.Get(shown, "tabControl1")).TabPages[0].Text);
        }

        [Fact]
        public void WebIncidentsShowCategoriesOpenAndClear()
        {
            Ui.Install();
            // 31 archives: the first page lists 20, the next one the other 11.
            for (int n = 5; n <= 31; n++)
                File.Copy(Reports + "C/web2.zip", Reports + "C/web" + n + ".zip");
            frmReport report = Open();
            DataGridView grid = Grid(report, "dataGridView1");
            Assert.Equal(31, grid.Rows.Count);
            string[] urls = Column(grid, 2);
            int adult = Array.IndexOf(urls, "http://adult.example/page");
            // Cells 0, 1 and 3 are user, time and category. The row is found by URL because the
            // row order is not fixed.
            Assert.Equal(new[] { "kid", "14-03-2026 10:30:00", GlobalVariable.ResxManager.GetString("CatePorn") }, new[] { 0, 1, 3 }.Select(c => grid.Rows[adult].Cells[c].Value.ToString()));
            Assert.Contains(GlobalVariable.ResxManager.GetString("Cate3"), Column(grid, 3));

            Ui.Run(() => Ui.Click(report, "button2_Click_1"));
            Assert.StartsWith(GlobalVariable.ResxManager.GetString("FileCantOpen1"), Ui.Messages.Single());

            grid.CurrentCell = grid.Rows[adult].Cells[0];
            // Deleting the current row asks SureDelete once and removes its archive, web1.zip, so
            // 31 files become 30.
            Assert.Equal(new[] { GlobalVariable.ResxManager.GetString("SureDelete") }, Yes(() => Ui.Click(report, "button3_Click")));
            Assert.False(File.Exists(Reports + "C/web1.zip"));
            Assert.DoesNotContain("http://adult.example/page", Column(grid, 2));
            Assert.Equal(30, Directory.GetFiles(Reports + "C").Length);

            // Clear all empties both the grid and the C folder.
            Yes(() => Ui.Click(report, "button2_Click"));
            Assert.Equal(0, grid.Rows.Count);
            Assert.Empty(Directory.GetFiles(Reports + "C"));
            report.Close();
        }

        [Fact]
        public void WebIncidentClearWithNoRowSelectedRemovesTheCurrentRow()
        {
            Ui.Install();
            frmReport report = Open();
            DataGridView grid = Grid(report, "dataGridView1");
            // A Ctrl+click on the selected row leaves the current row without a selection.
            grid.CurrentCell = grid.Rows[Array.IndexOf(Column(grid, 2), "http://adult.example/page")].Cells[0];
            grid.ClearSelection();
            Yes(() => Ui.Click(report, "button3_Click"));
            Assert.False(File.Exists(Reports + "C/web1.zip"));
            // Only web1's URL is gone; the other three rows remain.
            Assert.Equal(new[] { "http://casino.example/", "http://drugs.example/shop", "http://poker.example/" }, Column(grid, 2).OrderBy(u => u));
            report.Close();
        }

        [Fact]
        public void CapturesShowThumbnailAndFullImageAndClear()
        {
            Ui.Install();
            frmReport report = Open();
            DataGridView grid = Grid(report, "dataGridView2");
            Assert.Equal(new[] { "Notepad - homework.txt", "Browser - poker.example", "Media Player - clip.avi" }.OrderBy(s => s), Column(grid, 2).OrderBy(s => s));
            Assert.Single(Column(grid, 3), GlobalVariable.ResxManager.GetString("VideoCapture"));

            grid.CurrentCell = grid.Rows[1].Cells[0];
            // The thumbnail of row 1 is 160 wide. The full view below shows the same capture 800
            // wide.
            Assert.Equal(160, ((PictureBox)Ui.Get(report, "pictureBox1")).Image.Width);
            int full = 0;
            Ui.Run(() => Ui.Click(report, "button5_Click_1"), form =>
            {
                if (form is frmBmpView)
                {
                    full = ((PictureBox)Ui.Get(form, "pictureBox1")).Image.Width;
                    form.Close();
                }
            });
            Assert.Equal(800, full);

            // The archive path is read from column 4 before the row is cleared.
            string archive = grid.Rows[1].Cells[4].Value.ToString();
            Yes(() => Ui.Click(report, "btnClearScreen_Click"));
            Assert.False(File.Exists(archive));
            Assert.Equal(2, grid.Rows.Count);

            Yes(() => Ui.Click(report, "btnClearAllScreen_Click"));
            Assert.Equal(0, grid.Rows.Count);
            // Clear all removes the capture archives in both M and P.
            Assert.Empty(Directory.GetFiles(Reports + "M").Concat(Directory.GetFiles(Reports + "P")));
            report.Close();
        }

        [Fact]
        public void OnlineApplicationsShowStatusAndClear()
        {
            Ui.Install();
            frmReport report = Open();
            DataGridView grid = Grid(report, "dgvIntApp");
            int p2p = Array.IndexOf(Column(grid, 2), "p2p.exe");
            Assert.Equal(new[] { "teen", "15-03-2026 17:02", "p2p.exe", "File sharing", "10.0.0.9", GlobalVariable.ResxManager.GetString("Blocked") },
                Enumerable.Range(0, 6).Select(c => grid.Rows[p2p].Cells[c].Value.ToString()));
            Assert.Contains(GlobalVariable.ResxManager.GetString("Allowed"), Column(grid, 5));
            Assert.True(((Button)Ui.Get(report, "btnClear_App")).Enabled);

            // Both rows of app1 leave the list with its archive.
            grid.CurrentCell = grid.Rows[Array.IndexOf(Column(grid, 2), "chat.exe")].Cells[0];
            Yes(() => Ui.Click(report, "btnClear_App_Click"));
            Assert.Equal(new[] { "app2.zip" }, Directory.GetFiles(Reports + "S").Select(Path.GetFileName));
            Assert.Equal(new[] { "p2p.exe" }, Column(grid, 2));

            Yes(() => Ui.Click(report, "btnClearAll_App_Click"));
            Assert.Equal(0, grid.Rows.Count);
            Assert.Empty(Directory.GetFiles(Reports + "S"));
            report.Close();
        }

        [Fact]
        public void SummaryCountsCategoriesOpensSortedDetailAndClearsAll()
        {
            Ui.Install();
            frmCateReportSummary summary = new frmCateReportSummary();
            summary.Show();
            // The counts load after Show, so the test waits for the total.
            Until(() => ((LinkLabel)Ui.Get(summary, "llbTotalVal")).Text == "4");
            // 4 incidents: 1 porn, 2 gambling, 1 drugs.
            Assert.Equal(new[] { "1", "2", "1" }, new[] { "llbPornVal", "llbGambleVal", "llbDrugVal" }.Select(l => ((LinkLabel)Ui.Get(summary, l)).Text));

            string[] users = null, again = null;
            int details = 0;
            LinkLabel gamble = (LinkLabel)Ui.Get(summary, "llbGambleVal");
            // A click on a count raises Click, then LinkClicked: one detail window.
            Ui.Run(() => { Ui.Call(gamble, "OnClick", EventArgs.Empty); Ui.Call(gamble, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(gamble.Links[0])); }, form =>
            {
                if (!(form is frmReportDetail))
                    return;
                details++;
                ListView list = (ListView)Ui.Get(form, "lstDetail");
                // Column 1 is clicked twice, and the order after each click is kept.
                Ui.Call(form, "lstDetail_ColumnClick", list, new ColumnClickEventArgs(1));
                users = list.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[2].Text).ToArray();
                Ui.Call(form, "lstDetail_ColumnClick", list, new ColumnClickEventArgs(1));
                again = list.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[2].Text).ToArray();
                form.Close();
            });
            Assert.Equal(1, details);
            // Another column sorts descending: the later date first; a second click reverses it.
            Assert.Equal(new[] { "teen http://poker.example/", "kid http://casino.example/" }, users);
            Assert.Equal(Enumerable.Reverse(users), again);

            // Reopened after two incidents are gone, it counts only the archives there now.
            summary.Close();
            // Removing web3 and web4 leaves a total of 2: one porn, one gambling, no drugs.
            File.Delete(Reports + "C/web3.zip");
            File.Delete(Reports + "C/web4.zip");
            summary = new frmCateReportSummary();
            summary.Show();
            Until(() => ((LinkLabel)Ui.Get(summary, "llbTotalVal")).Text == "2");
            Assert.Equal(new[] { "1", "1", "0" }, new[] { "llbPornVal", "llbGambleVal", "llbDrugVal" }.Select(l => ((LinkLabel)Ui.Get(summary, l)).Text));

            // Clear all asks one question, DeleteAllWebIncident. The total on the open window then
            // drops to 0 without reopening it.
            Assert.Equal(new[] { GlobalVariable.ResxManager.GetString("DeleteAllWebIncident") }, Yes(() => Ui.Click(summary, "btnClearAll_Click")));
            Assert.Empty(Directory.GetFiles(Reports + "C"));
            Assert.Equal("0", ((LinkLabel)Ui.Get(summary, "llbTotalVal")).Text);
            summary.Close();
        }
    
        [Fact]
        public void ChatTreeSessionsMarkedBadWordsAndClear()
        {
            Ui.Install();
            // A user folder without a readable log.
            Directory.CreateDirectory(Reports + "D/Yahoo/nolog~40x");
            frmReport report = Open();
            ((TabControl)Ui.Get(report, "tabControl1")).SelectedIndex = 1;
            TreeView tree = (TreeView)Ui.Get(report, "tvFolder");
            // The bracketed count drops by one when a session is cleared, so MSN (3) becomes MSN
            // (2).
            TreeNode msn = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "MSN (3)");
            Assert.Equal("kid / kid@mail.example (3)", msn.Nodes[0].Text);
            tree.SelectedNode = msn.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "2026-03-14 friend (1)");
            ListBox sessions = (ListBox)Ui.Get(report, "lbSession");
            Assert.Equal(new[] { "2026-03-14 10:30 (1)", "2026-03-14 18:05" }, sessions.Items.Cast<string>());
            string clog = Harness.DataPath + "clog";
            // A bad word is wrapped in bold red in the clog page.
            Assert.Contains("homework is <b><font color='red'>stupid</font></b></td></tr><tr", File.ReadAllText(clog));
            Assert.Contains("see you tomorrow", File.ReadAllText(clog));

            // A session shows only its own lines (FilterLog matches its DATETIME: line).
            sessions.SelectedIndex = 1;
            Assert.Contains("see you tomorrow", File.ReadAllText(clog));
            Assert.DoesNotContain("homework", File.ReadAllText(clog));

            Yes(() => Ui.Click(report, "btnClear_Click"));
            Assert.False(File.Exists(Reports + "D/MSN/kid~40mail~2Eexample/2026-03/2026-03-14~20friend"));
            Assert.Contains("MSN (2)", tree.Nodes.Cast<TreeNode>().Select(n => n.Text));

            // Each user node names its own computer user; a clean log marks no word of the log before.
            TreeNode yahoo = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Yahoo");
            Assert.Equal(new[] { "nolog@x", "teen / teen_01" }, yahoo.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));
            tree.SelectedNode = yahoo.Nodes.Cast<TreeNode>().Single(n => n.Text == "teen / teen_01").Nodes[0].Nodes[0];
            Assert.Contains("the quiz was not stupid", File.ReadAllText(clog));
            Assert.DoesNotContain("<font", File.ReadAllText(clog));
            // The extra folder is removed because later tests use the same data folder.
            Directory.Delete(Reports + "D/Yahoo/nolog~40x");
            report.Close();
        }

        [Fact]
        public void ProductivitySearchPieAndProgramDetail()
        {
            Ui.Install();
            frmReport report = Open();
            ((DateTimePicker)Ui.Get(report, "dateTimePickerFrom")).Value = new DateTime(2026, 3, 14);
            ((DateTimePicker)Ui.Get(report, "dateTimePickerTo")).Value = new DateTime(2026, 3, 16);
            ComboBox users = (ComboBox)Ui.Get(report, "cboUsers");
            users.SelectedItem = "kid";
            // For kid in this range: game.exe 60 minutes and notepad.exe 40, so 60.00 and 40.00
            // percent of 100.
            Ui.Click(report, "btnSearch_Click");
            DataGridView grid = Grid(report, "dGridViewDisplay");
            Assert.Equal(new[] { "kid game.exe Online game 01:00:00 60.00", "kid notepad.exe Text editor 00:40:00 40.00" },
                grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).OrderBy(t => t));

            users.SelectedIndex = 0;
            Ui.Click(report, "btnSearch_Click");
            // With kid's 60 and 40 minutes at 31.58 and 21.05, the total is 190 minutes, of which
            // teen's browser.exe has 90, or 47.37.
            Assert.Equal(new[] { "21.05", "31.58", "47.37" }, Column(grid, 4).OrderBy(t => t));
            string[] pie = null;
            Show<frmPieChart>(() => Ui.Click(report, "btnGeneratePie_Click"), form => pie = GlobalVariable.CpPieInfo);
            // CpPieInfo holds each label just before its percentage.
            Assert.Equal("teen - browser.exe", pie[Array.IndexOf(pie, "47.37") - 1]);

            string[] detail = null, again = null;
            Action<frmProDetail> read = form =>
            {
                ListView list = (ListView)Ui.Get(form, "listProDetail");
                Ui.Call(form, "listProDetail_ColumnClick", list, new ColumnClickEventArgs(2));
                detail = list.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text + " " + i.SubItems[3].Text).ToArray();
                Ui.Call(form, "listProDetail_ColumnClick", list, new ColumnClickEventArgs(2));
                again = list.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text + " " + i.SubItems[3].Text).ToArray();
            };
            // The event names column 0 and the row of notepad.exe. The detail window lists that
            // program's runs.
            Show(() => Ui.Call(report, "dGridViewDisplay_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, Array.IndexOf(Column(grid, 1), "notepad.exe"))), read);
            // Another column sorts descending: the later start first; a second click reverses it.
            Assert.Equal(new[] { "2026-03-14 11:00:00 00:10:00", "2026-03-14 09:00:00 00:30:00" }, detail);
            Assert.Equal(Enumerable.Reverse(detail), again);
            Show(() => Ui.Call(report, "dGridViewDisplay_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, Array.IndexOf(Column(grid, 1), "game.exe"))), read);
            // game.exe has a single run of one hour.
            Assert.Equal(new[] { "2026-03-14 10:00:00 01:00:00" }, detail);
            report.Close();
        }
    }
}
