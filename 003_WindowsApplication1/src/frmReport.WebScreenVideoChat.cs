using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Resources;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.DirectoryServices;
using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.Zip;

namespace WindowsApplication1
{
    public partial class frmReport : System.Windows.Forms.Form
    {
        public string translateCategoryName(string value)
        {
            try
            {
                switch (value)
                {
                    case ("Criminal Activity"):
                        return GlobalVariable.ResxManager.GetString("Cate1");

                    case ("Dating"):
                        return GlobalVariable.ResxManager.GetString("Cate2");

                    case ("Drugs"):
                        return GlobalVariable.ResxManager.GetString("Cate3");

                    case ("Gambling"):
                        return GlobalVariable.ResxManager.GetString("Cate4");

                    case ("Hacking"):
                        return GlobalVariable.ResxManager.GetString("Cate5");

                    case ("Hate or Discrimination"):
                        return GlobalVariable.ResxManager.GetString("Cate6");

                    case ("Lingerie"):
                        return GlobalVariable.ResxManager.GetString("Cate7");

                    case ("Sexual Health"):
                        return GlobalVariable.ResxManager.GetString("Cate9");

                    case ("Tobacco or Alcohol"):
                        return GlobalVariable.ResxManager.GetString("Cate10");

                    case ("Vulgarity"):
                        return GlobalVariable.ResxManager.GetString("Cate11");

                    case ("Weapons"):
                        return GlobalVariable.ResxManager.GetString("Cate12");

                    case ("Social Networking"):
                        return GlobalVariable.ResxManager.GetString("SocialNet");

                    case ("User Defined"):
                    return GlobalVariable.ResxManager.GetString("Cate2000");

                    case ("User Defined Category"):
                    return GlobalVariable.ResxManager.GetString("Cate2000");

                    case ("Porn"):
                    return GlobalVariable.ResxManager.GetString("CatePorn");

                    case ("Safe"):
                    return GlobalVariable.ResxManager.GetString("Cate20");

                    default:
                        return "General";
                }
            }
            catch (Exception)
            {
                return "General";
            }
        }

        

        public void getCategoryReport()
        {
            try
            {
                DirectoryInfo dir = new DirectoryInfo(categoryReportPath);
                FileInfo[] files = dir.GetFiles();
                ArrayList arlData = new ArrayList();
                ArrayList arlData1 = new ArrayList();
                ArrayList arlData2 = new ArrayList();
                ArrayList arlData3 = new ArrayList();
                ArrayList arlData4 = new ArrayList();

                arlData.Clear();
                arlData1.Clear();
                arlData2.Clear();
                arlData3.Clear();
                arlData4.Clear();

                foreach (FileInfo filename in files)
                {
                    FileStream filestream = new FileStream(categoryReportPath + filename.Name, FileMode.Open, FileAccess.Read);
                    ZipInputStream zipstream = new ZipInputStream(filestream);
                    ZipEntry theEntry;
                    StreamReader reader = new StreamReader(zipstream, Encoding.Default);
                    zipstream.Password = GlobalClass.getNameofUser;
                    try
                    {
                        while ((theEntry = zipstream.GetNextEntry()) != null)
                        {
                            if (theEntry.Name.ToString().Contains("_d"))
                            {
                                string line = reader.ReadLine();
                                arlData.Add(line);
                                arlData1.Add(reader.ReadLine());
                                arlData2.Add(reader.ReadLine());
                                arlData3.Add(reader.ReadLine());
                                arlData4.Add(filestream.Name.ToString());
                                line = reader.ReadLine();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                    zipstream.Close();
                    filestream.Close();
                }

                for (int ii = 0; ii <= arlData.Count - 1; ii++)
                {
                    string categoryName = "";
                    String dirLog = GlobalClass.readRegistry("Zenveno", "ActivePath").ToString();
                    DirectoryInfo dir2 = new DirectoryInfo(dirLog);
                    System.IO.FileInfo[] files2 = dir2.GetFiles("isreoly.bin");
                    foreach (System.IO.FileInfo filename in files2)
                    {
                        FileStream filestream = new FileStream(filename.FullName, FileMode.Open, FileAccess.Read);
                        ZipInputStream zipstream = new ZipInputStream(filestream);
                        StreamReader reader = new StreamReader(zipstream, Encoding.Default);
                        zipstream.Password = GlobalClass.getNameofUser;

                        ZipEntry theEntry;
                        String read;
                        while ((theEntry = zipstream.GetNextEntry()) != null)
                        {
                            if (theEntry.Name.ToString() == "cate.bin")
                            {
                                read = reader.ReadLine();
                                while (read != null)
                                {
                                    String[] values = read.Split(':');
                                    if (arlData2[ii].ToString().Equals("99")) arlData2[ii] = "14";
                                    if (values[0] == arlData2[ii].ToString())
                                    {
                                        categoryName = values[1].Trim();
                                        break;
                                    }
                                    read = reader.ReadLine();
                                }
                            }
                        }

                    }

                    dataGridView1.Rows.Add(removeDomain(arlData[ii].ToString()), arlData1[ii], arlData3[ii], translateCategoryName(categoryName), arlData4[ii]);

                }
            }
            catch (Exception)
            {
            }

        }

        #region general button

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex <0)
                return;
                Process process = new Process();
                process.StartInfo.FileName = dataGridView1.Rows[e.RowIndex].Cells[0].FormattedValue.ToString();
                process.Start();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // cancel        
            this.Close();
        }

        #endregion

        #region Category

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result;
                String content = GlobalVariable.ResxManager.GetString("SureDelete");
                string title = GlobalClass.proName;
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                result = MessageBox.Show(this, content, title, buttons, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    String filepath = dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells[4].FormattedValue.ToString();
                    File.Delete(filepath);
                    dataGridView1.Rows.RemoveAt(dataGridView1.CurrentCell.RowIndex);

                }
            }
            catch (Exception)
            {
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result;
                string content = GlobalVariable.ResxManager.GetString("DeleteAllReportLog");
                string title = GlobalClass.proName;
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                result = MessageBox.Show(this, content, title, buttons, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    for (int i = dataGridView1.Rows.Count - 1; i >= 0; i--)
                    {
                        String filepath = dataGridView1.Rows[i].Cells[4].FormattedValue.ToString();
                        File.Delete(filepath);
                        dataGridView1.Rows.RemoveAt(i);
                        i = dataGridView1.Rows.Count;

                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region video

        private void button1_Click_1(object sender, EventArgs e)
        {
            //exit
            Close();
        }

        private void button1_Click_2(object sender, EventArgs e)
        {
            Click_OK = true;
            Close();
        }

        public void getVideoReport(int start, int end)
        {
            try
            {
                DirectoryInfo dir = new DirectoryInfo(videoReportPath);
                FileInfo[] files = dir.GetFiles();
                this.arlDataVideo.Clear();
                this.arlData1Video.Clear();
                this.arlData2Video.Clear();
                this.arlData3Video.Clear();
                this.arlData4Video.Clear();
                if (files.Length - indexEndVideo < 10)
                {
                    indexEndVideo = files.Length;
                }
                for (int ii = indexStartVideo; ii < indexEndVideo; ii++)
                {
                    FileStream filestream = new FileStream(videoReportPath + files[ii].Name, FileMode.Open, FileAccess.Read);
                    ZipInputStream zipstream = new ZipInputStream(filestream);
                    ZipEntry theEntry;
                    StreamReader reader = new StreamReader(zipstream);
                    zipstream.Password = GlobalClass.getNameofUser;
                    
                    try
                    {
                        while ((theEntry = zipstream.GetNextEntry()) != null)
                        {
                            if (theEntry.Name.ToString().Contains("_d"))
                            {
                                string line = reader.ReadLine();
                                arlDataVideo.Add(line);
                                arlData1Video.Add(reader.ReadLine());
                                arlData2Video.Add(reader.ReadLine());
                                arlData3Video.Add(reader.ReadLine());
                                arlData4Video.Add(filestream.Name.ToString());
                                line = reader.ReadLine();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                    zipstream.Close();
                    filestream.Close();
                }
                indexStartVideo = indexEndVideo;
                indexEndVideo += 10;
                for (int ii = 0; ii <= arlDataVideo.Count - 1; ii++)
                {
                    ListViewItem dataRow = new ListViewItem(removeDomain(arlDataVideo[ii].ToString()), 0);                    
                    dataRow.SubItems.Add(removeDomain(arlDataVideo[ii].ToString()));
                    try 
                    {
                        DateTime dt = Convert.ToDateTime(arlData1Video[ii]);
                        arlData1Video[ii] = dt.ToString("dd-MM-yyy HH:mm:ss");                    
                    } catch {}
                    dataRow.SubItems.Add(arlData1Video[ii].ToString());
                    dataRow.SubItems.Add(arlData2Video[ii].ToString());
                    dataRow.SubItems.Add(GlobalVariable.ResxManager.GetString("VideoCapture"));
                    dataRow.SubItems.Add(arlData4Video[ii].ToString());                   
                    dataGridView2.Rows.Add(removeDomain(arlDataVideo[ii].ToString()), arlData1Video[ii], arlData2Video[ii], GlobalVariable.ResxManager.GetString("VideoCapture"), arlData4Video[ii]);                    
                    listView1.Items.AddRange(new ListViewItem[] { dataRow });                    
                }
            }
            catch (DirectoryNotFoundException)
            {
            }
        }
        
              
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
        }

        private void button5_Click(object sender, EventArgs e)
        {
        }

        #endregion


        #region screen
      
        public void getScreenReport(int start, int end)
        {
            try
            {
                DirectoryInfo dir = new DirectoryInfo(screenReportPath);
                FileInfo[] files = dir.GetFiles();
                this.arlDataScreen.Clear();
                this.arlData1Screen.Clear();
                this.arlData2Screen.Clear();
                this.arlData3Screen.Clear();
                this.arlData4Screen.Clear();
                if (files.Length - indexEndScreen < 10)
                {
                    indexEndScreen = files.Length;
                }
                for (int ii = indexStartScreen; ii < indexEndScreen; ii++)
                {
                    FileStream filestream = new FileStream(screenReportPath + files[ii].Name, FileMode.Open, FileAccess.Read);
                    ZipInputStream zipstream = new ZipInputStream(filestream);
                    ZipEntry theEntry;
                    StreamReader reader = new StreamReader(zipstream);
                    zipstream.Password = GlobalClass.getNameofUser;

                    try
                    {
                        while ((theEntry = zipstream.GetNextEntry()) != null)
                        {
                            if (theEntry.Name.ToString().Contains("_d")) {
                                string line = reader.ReadLine();
                                arlDataScreen.Add(removeDomain(line));
                                arlData1Screen.Add(reader.ReadLine());
                                arlData2Screen.Add(reader.ReadLine());
                                arlData3Screen.Add(reader.ReadLine());
                                arlData4Screen.Add(filestream.Name.ToString());
                                line = reader.ReadLine();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                    zipstream.Close();
                    filestream.Close();
                }
                indexStartScreen = indexEndScreen;
                indexEndScreen += 10;
                for (int ii = 0; ii <= arlDataScreen.Count - 1; ii++)
                {
                    try
                    {
                        DateTime dt = Convert.ToDateTime(arlData1Screen[ii]);
                        arlData1Screen[ii] = dt.ToString("dd-MM-yyy HH:mm:ss");
                    }
                    catch { }
                    dataGridView2.Rows.Add(removeDomain(arlDataScreen[ii].ToString()), arlData1Screen[ii], arlData2Screen[ii], GlobalVariable.ResxManager.GetString("ScreenCapture"), arlData4Screen[ii]);
                }
            }
            catch (DirectoryNotFoundException)
            {
            }
        }

        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Process process;
            try
            {
                process = new Process();
                process.StartInfo.FileName = dataGridView1.Rows[e.RowIndex].Cells[2].FormattedValue.ToString();
                process.Start();
            }
            catch (Exception) 
            {
                try
                {
                    String filepath = dataGridView1.Rows[e.RowIndex].Cells[2].FormattedValue.ToString();
                    if (filepath.Contains("file://"))
                    {
                        filepath = filepath.Replace("file://", "");
                    }
                    if (filepath.Contains("%20"))
                    {
                        filepath = filepath.Replace("%20", " ");
                    }
                    process = new Process();
                    process.StartInfo.FileName = filepath;
                    process.Start();
                }
                catch (Exception ex) 
                {                                                             
                }
            }
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count <= 0) {return;}

            Process process;
            try
            {                
                process = new Process();
                process.StartInfo.FileName = dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells[2].Value.ToString();
                process.Start();
            }
            catch (Exception ex)
            {
                try
                {
                    String filepath = dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells[2].Value.ToString();
                    if (filepath.Contains("file://"))
                    {
                        filepath = filepath.Replace("file://", "");
                    }
                    if (filepath.Contains("%20"))
                    {
                        filepath = filepath.Replace("%20", " ");
                    }
                    process = new Process();
                    process.StartInfo.FileName = filepath;
                    process.Start();
                }
                catch (Exception exe)
                {
                    String error = GlobalVariable.ResxManager.GetString("FileCantOpen1")+ Environment.NewLine +GlobalVariable.ResxManager.GetString("FileCantOpen2")+ Environment.NewLine + GlobalVariable.ResxManager.GetString("FileCantOpen3");
                    MessageBox.Show(error, GlobalClass.proName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }        
                    
        }

        private void dataGridView2_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            String archivePath = dataGridView2.Rows[e.RowIndex].Cells[4].FormattedValue.ToString();
            // Mono's Rows.Add enters the new row before its values are set.
            if (archivePath == "") return;
            FileStream filestream = new FileStream(archivePath, FileMode.Open, FileAccess.Read);
            ZipInputStream zipstream = new ZipInputStream(filestream);
            ZipEntry theEntry;
            StreamReader reader = new StreamReader(zipstream, Encoding.Default);
            BufferedStream bufferedStream = new BufferedStream(zipstream);
            zipstream.Password = GlobalClass.getNameofUser;

            try
            {
                while ((theEntry = zipstream.GetNextEntry()) != null)
                {
                    if (theEntry.Name.ToString().Contains("_t"))
                    {
                        // A Bitmap reads its stream as long as it lives: the thumbnail gets a copy.
                        MemoryStream image = new MemoryStream();
                        bufferedStream.CopyTo(image);
                        image.Position = 0;
                        Bitmap bmp = new Bitmap(image);
                        pictureBox1.Image = bmp;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            zipstream.Close();
            filestream.Close();
        }

        private void button5_Click_1(object sender, EventArgs e)
        {
            if (dataGridView2.Rows.Count <= 0) { return; }
            frmBmpView openImage = new frmBmpView();
            openImage.LoadImage(dataGridView2.Rows[dataGridView2.CurrentCell.RowIndex].Cells[4].FormattedValue.ToString()+"_*Screen");
            openImage.ShowDialog();
        }

        private void dataGridView2_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                frmBmpView openImage = new frmBmpView();
                openImage.LoadImage(dataGridView2.Rows[e.RowIndex].Cells[4].FormattedValue.ToString() + "_*Screen");
                openImage.ShowDialog();
            }
            catch (System.ComponentModel.Win32Exception win32Exception)
            {
                MessageBox.Show(win32Exception.Message.ToString());
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
            }
        }

        private void btnClearScreen_Click(object sender, EventArgs e)
        {
            deleteReports(dataGridView2, 4, false);
        }

        private void btnClearAllScreen_Click(object sender, EventArgs e)
        {
            if (deleteReports(dataGridView2, 4, true))
                pictureBox1.Image = null;
        }

        /// <summary>
        /// After confirmation deletes the archive named in column pathColumn of the selected row
        /// (or of every row) and removes every row of that archive, as the web tab's Clear and
        /// Clear All do.
        /// </summary>
        private bool deleteReports(DataGridView grid, int pathColumn, bool all)
        {
            try
            {
                string content = GlobalVariable.ResxManager.GetString(all ? "DeleteAllReportLog" : "SureDelete");
                if (grid.Rows.Count <= 0 || MessageBox.Show(this, content, GlobalClass.proName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return false;

                string selected = grid.Rows[grid.CurrentCell.RowIndex].Cells[pathColumn].FormattedValue.ToString();
                for (int i = grid.Rows.Count - 1; i >= 0; i--)
                {
                    if (all || grid.Rows[i].Cells[pathColumn].FormattedValue.ToString() == selected)
                    {
                        File.Delete(grid.Rows[i].Cells[pathColumn].FormattedValue.ToString());
                        grid.Rows.RemoveAt(i);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }


        #endregion

        #region Technical Modification

        void removeHandle(String logname)
        {

            StreamReader sr = null;
            StreamWriter sw = null;
            try
            {
                String fileOrig;            
                String fileNew;
                String line;
                line = "";
                fileOrig = logname;
                fileNew = logname + "-tmp.tmp";
                string title = "";
                sr = new StreamReader(new FileStream(fileOrig, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.Unicode);
                sw = new StreamWriter(new FileStream(fileNew, FileMode.Create, FileAccess.Write), Encoding.Unicode);
                int subwordcounter = 0;
                string read;
                bool observation = false;

                do
                {
                    line = sr.ReadLine();
                    if (!line.Equals(""))
                        if (!line.StartsWith("TYPE:"))
                            if (!line.StartsWith("USER:"))
                                if (!line.StartsWith("DATETIME:"))
                                    if (!line.StartsWith("USER HANDLE:"))
                                        if (!line.StartsWith("HANDLE:"))
                                            if (!line.StartsWith("WORD:"))
                                                if (!line.StartsWith("SUBWORD:"))
                                                {
                                                    // add to log file port
                                                    if (observation)
                                                    {
                                                        if (subwordcounter == 0) lbSession.Items.Add(title);
                                                        if (subwordcounter != 0)
                                                        {
                                                            lbSession.Items.Add(title + " (" + subwordcounter.ToString() + ")");
                                                        }
                                                        observation = false;
                                                    }
                                                    sw.WriteLine(line);
                                                }

                    if (line.StartsWith("TYPE:"))
                    {
                        subwordcounter = 0;
                        observation = true;
                    }
                    if (line.StartsWith("WORD:"))
                    {
                        subwordcounter++;
                        read = line.Substring(5);
                        sw.Write("Bad Word Detected: ");
                        sw.WriteLine(read);
                        arlBadWords.Add(read);
                    }

                    if (line.StartsWith("SUBWORD:"))
                    {
                        subwordcounter++;
                        read = line.Substring(8);
                        sw.Write("Bad Word Detected: ");
                        sw.WriteLine(read);
                        arlBadWords.Add(read);
                    }
                    if (line.StartsWith("DATETIME:"))
                    {
                        title = line.Substring(9);                        
                    }


                } while (!sr.EndOfStream);
                sr.Close();
                sw.Close();
                File.Copy(fileNew, fileOrig, true);
                File.Delete(fileNew);
            }
            catch (Exception ex)
            {
                try
                {
                    sr.Close();
                    sw.Close();
                }
                catch (Exception e)
                {
                }               
            }
        }

        private String removeBracket(String word)
        {
            if (word.Contains(" / "))
            {
                word = word.Substring(word.IndexOf(" / ") + 3);
            }
            if (word.Contains("("))
            {
                word = word.Substring(0, word.IndexOf("(") - 1);
            }
            return word;
        }
        private String addNumber(String word,int violation)
        {
            int originalnumber = 0;
            String original = word;
            if (word.Contains("("))
            {
                word = word.Substring(word.IndexOf("(") + 1);
                word = word.Remove(word.Length - 1);
                originalnumber = int.Parse(word);
            }
            originalnumber += violation;
            if (original.Contains("(")) original = original.Remove(original.IndexOf("(")-1);
            if (originalnumber != 0)
            {
                original = original + " (" + originalnumber.ToString() + ")";
            }
            return original.Trim();
        }

        void removeHandle(String logname, String session)
        {                    
            String fileOrig;
            String fileNew;
            String line;
            line = "";
            fileOrig = logname;
            fileNew = logname + "-tmp.tmp";
            bool observation = false;
            StreamReader sr = new StreamReader(new FileStream(fileOrig, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.Unicode);
            StreamWriter sw = new StreamWriter(new FileStream(fileNew, FileMode.Create, FileAccess.Write), Encoding.Unicode);
            
            do
            {
                try 
                {
                    line = sr.ReadLine();
                    if (line.Equals("DATETIME:" + session))
                    {
                        observation = true;
                    }
                    if (line.StartsWith("TYPE:"))
                    {
                        observation = false;
                    }
                    if (observation)
                    {
                        if (!line.StartsWith("DATETIME:"))
                            if (!line.StartsWith("USER HANDLE:"))
                                if (!line.StartsWith("HANDLE:"))
                                    if (!line.StartsWith("WORD:"))
                                        if (!line.StartsWith("SUBWORD:"))
                                        {
                                            sw.WriteLine(line);
                                        }

                        if (line.StartsWith("WORD:"))
                        {
                            sw.Write("Bad Word Detected: ");
                            String read = line.Substring(5);
                            sw.WriteLine(read);
                            arlBadWords.Add(read);
                        }

                        if (line.StartsWith("SUBWORD:"))
                        {
                            sw.Write("Bad Word Detected: ");
                            String read2 = line.Substring(8);
                            sw.WriteLine(read2);
                            arlBadWords.Add(read2);
                        }
                    }
                }
                catch
                {
                }
                    
            } while (!sr.EndOfStream);
            sr.Close();
            sw.Close();
            try
            {
                File.Copy(fileNew, fileOrig, true);
                File.Delete(fileNew);
            }
            catch 
            {
            }
        }

        void FilterLog(String logname,String logparent,String loguser,String logim, String szSession)
        {
            arlBadWords.Clear();
            szSession = removeBracket(szSession);
            logname = removeBracket(logname);
            logparent = removeBracket(logparent);
            loguser =removeBracket(loguser);
            logim = removeBracket(logim);
            String encodedIm = "";
            encodedIm = encodeName(logim, encodedIm);        
            String logpathname;
            logpathname = "";
            logpathname = encodeName(loguser, logpathname);
            
            String logDirectory;
            logDirectory = "";
            logDirectory = chatPath + "\\" + encodedIm + "\\" + logpathname + "\\" + logparent + "\\";
            logpathname = "";
            logpathname = encodeName(logname, logpathname);
            String chatPathName = logDirectory+logpathname;
            
            decryptLog(logpathname, chatPathName);
            chatPathName += ".tmp";   
            removeHandle(chatPathName,szSession);

            StreamReader chat = new StreamReader(new FileStream(chatPathName, FileMode.Open, FileAccess.Read, FileShare.Read),Encoding.Unicode);
            txtLog.Text = "";
            String chatText;
            chatText = "";
            String displayLog = "<html><META HTTP-EQUIV=\"Content-Type\" CONTENT=\"text/plain; charset=utf-8\">\n<body>";            
            displayLog += "<table id='BodyTable1' style='TABLE-LAYOUT: auto; FONT-SIZE: 67%; VERTICAL-ALIGN: top; FONT-FAMILY: Verdana; TEXT-ALIGN: left' cellSpacing='0' width='100%'>";
            displayLog += "<thead> </thead> <tbody style='VERTICAL-ALIGN: top'>";
            int shownRows = 0;
            while (!chat.EndOfStream)
            {
                chatText = chat.ReadToEnd();
                txtLog.Text = txtLog.Text + chatText + Environment.NewLine;
            }
            String[] tok = chatText.Split(Environment.NewLine.ToCharArray());
            for (int lineIndex = 0; lineIndex <= tok.GetUpperBound(0); lineIndex++)
            {
                if (tok[lineIndex].Contains("Bad Word Detected: ")) continue;
                if (tok[lineIndex].Trim() != "")
                {
                    if (shownRows%2==0)
                    {
                         displayLog +=checkBadWords(tok[lineIndex],0);
                    } else
                    {
                        displayLog +=checkBadWords(tok[lineIndex],1);
                    }
                    shownRows = shownRows + 1;
                }

            }
            displayLog += "</table>";
            StreamWriter sw =new StreamWriter(chatlogPath + "clog");
            sw.WriteLine(displayLog);
            sw.Close();                
            webBrowser1.Navigate(chatlogPath+ "clog");
            chat.Close();
            chat.Dispose();

            try { File.Delete(chatPathName); } catch { }
        }

        /// <summary>
        /// Counts the bad words in a log and records its user.
        /// </summary>
        /// <param name="logName"></param>
        /// <param name="logPath"></param>
        /// <returns></returns>
        int FetchLog(String logName, String logPath)
        {        
            StreamReader chat;
            int violation = 0;
            // src file
            String path = logPath + "\\" + logName; 
            decryptLog(logName, path);
            // dest file
            path = logPath + "\\" + logName + ".tmp";
            chat = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.Unicode);
            txtLog.Text = "";
            while (!chat.EndOfStream)
            {

                try
                {
                    String line;
                    line = chat.ReadLine();
                    if (line.StartsWith("WORD:") || line.StartsWith("SUBWORD:"))
                    {
                        violation++;
                    }
                    if (line.StartsWith("USER:"))
                    {
                        compUserName = line.Substring(5);
                    }
                }
                catch
                {
                    continue;
                }
            }
            chat.Close();
            chat.Dispose();
            File.Delete(path);
            return violation;
        }

        void FetchLog(String logname, String logparent, String loguser,String logim)
        {
            lbSession.Items.Clear();
            arlBadWords.Clear();
            
            logname = removeBracket(logname);
            logparent = removeBracket(logparent);
            loguser = removeBracket(loguser);
            logim = removeBracket(logim);

            String logpathname;
            logpathname = "";
            logpathname = encodeName(loguser, logpathname);
            
            String logDirectory;
            logDirectory = "";
            logDirectory = chatPath + "\\" + logim + "\\" + logpathname + "\\" + logparent + "\\";
            
            logpathname = "";
            logpathname = encodeName(logname, logpathname);
            String chatPathName = logDirectory + logpathname;            

            decryptLog(logpathname, chatPathName);
            chatPathName += ".tmp";
            
            removeHandle(chatPathName);

            StreamReader chat = new StreamReader(new FileStream(chatPathName, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.Unicode);
            txtLog.Text = "";
            String chatText;
            chatText = "";

            String displayLog = "<html><META HTTP-EQUIV=\"Content-Type\" CONTENT=\"text/plain; charset=utf-8\">\n<body>";
            displayLog += "<table id='BodyTable1' style='TABLE-LAYOUT: auto; FONT-SIZE: 67%; VERTICAL-ALIGN: top; FONT-FAMILY: Verdana; TEXT-ALIGN: left' cellSpacing='0' width='100%'>";
            displayLog += "<thead> </thead> <tbody style='VERTICAL-ALIGN: top'>";
            int shownRows = 0;
            try 
            {
                while (!chat.EndOfStream)
                {
                    chatText = chat.ReadToEnd();
                    txtLog.Text = txtLog.Text + chatText + Environment.NewLine;
                }
            } catch
            { 
            }
            String[] tok = chatText.Split(Environment.NewLine.ToCharArray());
        

            for (int lineIndex = 0; lineIndex <= tok.GetUpperBound(0); lineIndex++)
            {
                if (tok[lineIndex].Contains("Bad Word Detected: ")) continue;
                if (tok[lineIndex].Trim() != "")
                {
                    if (shownRows % 2 == 0)
                    {
                        displayLog += checkBadWords(tok[lineIndex], 0);
                    }
                    else
                    {
                        displayLog += checkBadWords(tok[lineIndex], 1);
                    }
                    shownRows = shownRows + 1;
                }

            }
            displayLog += "</body></table>";
            StreamWriter sw = new StreamWriter(chatlogPath + "clog");
            sw.WriteLine(displayLog);
            sw.Close();
            webBrowser1.Navigate(chatlogPath + "clog");

            chat.Close();
            chat.Dispose();

            try   { File.Delete(chatPathName); } catch { }            
        }

        /// <summary>
        /// Fills tvFolder from the chat folder (messenger\user\parent folder\log): each log shows
        /// its violations, the folders above it their sums, and a user node reads "computer user /
        /// messenger user" (the messenger user alone when none of its logs names one).
        /// </summary>
        private void loadChatTree()
        {
            tvFolder.Nodes.Clear();
            try
            {
                foreach (DirectoryInfo im in new DirectoryInfo(chatPath).GetDirectories())
                {
                    TreeNode imNode = tvFolder.Nodes.Add(im.Name);
                    foreach (DirectoryInfo user in im.GetDirectories())
                    {
                        TreeNode userNode = imNode.Nodes.Add("");
                        compUserName = "";
                        int userViolation = 0;
                        foreach (DirectoryInfo parent in user.GetDirectories())
                        {
                            TreeNode parentNode = userNode.Nodes.Add(parent.Name);
                            foreach (FileInfo log in parent.GetFiles())
                            {
                                try
                                {
                                    int violation = FetchLog(log.Name, parent.FullName);
                                    parentNode.Nodes.Add(addNumber(decodeName(log.Name, ""), violation));
                                    parentNode.Text = addNumber(parentNode.Text, violation);
                                    userViolation += violation;
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        userNode.Text = addNumber((compUserName != "" ? compUserName + " / " : "") + decodeName(user.Name, ""), userViolation);
                        imNode.Text = addNumber(imNode.Text, userViolation);
                    }
                }
                tvFolder.ExpandAll();
            }
            catch (Exception)
            {
            }
        }

        private void tvFolder_AfterSelect(object sender, TreeViewEventArgs e)
        {
            node = e.Node;
            if (node.Level == 3)
                FetchLog(node.Text, node.Parent.Text, node.Parent.Parent.Text, node.Parent.Parent.Parent.Text);
        }

        private void lbSession_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbSession.SelectedIndex >= 0 && node != null && node.Level == 3)
                FilterLog(node.Text, node.Parent.Text, node.Parent.Parent.Text, node.Parent.Parent.Parent.Text, lbSession.SelectedItem.ToString());
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (node == null || node.Level != 3 || MessageBox.Show(this, GlobalVariable.ResxManager.GetString("SureDelete"), GlobalClass.proName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                File.Delete(chatPath + "\\" + removeBracket(node.Parent.Parent.Parent.Text) + "\\" + encodeName(removeBracket(node.Parent.Parent.Text), "") + "\\" + removeBracket(node.Parent.Text) + "\\" + encodeName(removeBracket(node.Text), ""));
            }
            catch (Exception)
            {
            }
            node = null;
            lbSession.Items.Clear();
            loadChatTree();
        }

        private void btnClearAll_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, GlobalVariable.ResxManager.GetString("DeleteAllReportLog"), GlobalClass.proName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                foreach (DirectoryInfo im in new DirectoryInfo(chatPath).GetDirectories())
                    im.Delete(true);
            }
            catch (Exception)
            {
            }
            node = null;
            lbSession.Items.Clear();
            loadChatTree();
        }
        #endregion
    }
}
