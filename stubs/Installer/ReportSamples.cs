// Part of the installer STAND-IN (see Installer.cs): sample report archives in the data folder's
// Reports subfolders and the category names (cate.bin in isreoly.bin), in the formats the control
// panel's report screens read. Every report archive is a password zip; the chat logs are stored
// in the CYcsDecrypt stand-in's format (stubs/CYcsDecrypt).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;

namespace Installer
{
    public partial class Program
    {
        public static void WriteReportSamples(string installPath, string dataPath)
        {
            // cate.bin: "id:name" lines; the names are those the report screens translate.
            WriteZip(installPath + "\\isreoly.bin", "cate.bin", "1:Criminal Activity", "2:Dating", "3:Drugs", "4:Gambling",
                "5:Hacking", "6:Hate or Discrimination", "7:Lingerie", "8:Porn", "9:Sexual Health", "10:Social Networking",
                "11:Tobacco or Alcohol", "12:Vulgarity", "13:Weapons", "14:User Defined");

            // Reports\C: web incidents, one "_d" entry an archive: user:domain, date and time,
            // category id, URL.
            string web = dataPath + "Reports\\C\\";
            Directory.CreateDirectory(web);
            WriteZip(web + "web1.zip", "web1_d", "kid:PC", "2026-03-14 10:30:00", "8", "http://adult.example/page");
            WriteZip(web + "web2.zip", "web2_d", "kid:PC", "2026-03-14 11:05:12", "4", "http://casino.example/");
            WriteZip(web + "web3.zip", "web3_d", "teen:PC", "2026-03-15 16:45:00", "4", "http://poker.example/");
            WriteZip(web + "web4.zip", "web4_d", "teen:PC", "2026-03-16 09:00:30", "3", "http://drugs.example/shop");

            // Reports\M (screen) and Reports\P (video): "_d" (user:domain, date and time, window,
            // an empty line), "_t" the thumbnail, "_Screen" the full capture (bitmaps).
            WriteCapture(dataPath + "Reports\\M\\", "scr1", Color.SteelBlue, "kid:PC", "2026-03-14 10:31:00", "Notepad - homework.txt");
            WriteCapture(dataPath + "Reports\\M\\", "scr2", Color.SeaGreen, "teen:PC", "2026-03-15 16:46:00", "Browser - poker.example");
            WriteCapture(dataPath + "Reports\\P\\", "vid1", Color.Crimson, "kid:PC", "2026-03-14 12:00:00", "Media Player - clip.avi");

            // Reports\S: online applications, lines "user:domain;yyyy.MM.dd.HH.mm;program;
            // description;destination IP;blocked|allowed".
            string apps = dataPath + "Reports\\S\\";
            Directory.CreateDirectory(apps);
            WriteZip(apps + "app1.zip", "app1", "kid:PC;2026.03.14.10.30;chat.exe;Chat client;10.0.0.5;blocked",
                "kid:PC;2026.03.14.10.42;game.exe;Online game;10.0.0.7;allowed");
            WriteZip(apps + "app2.zip", "app2", "teen:PC;2026.03.15.17.02;p2p.exe;File sharing;10.0.0.9;blocked");

            // Reports\D: chat logs, <messenger>\<user>\<parent folder>\<log>, user and log names
            // encoded and the logs stored as the CYcsDecrypt stand-in reads them (stubs/CYcsDecrypt).
            string kid = dataPath + "Reports\\D\\MSN\\" + EncodeName("kid@mail.example") + "\\2026-03\\";
            WriteChatLog(kid, "2026-03-14 friend", "TYPE:MSN", "USER:kid", "DATETIME:2026-03-14 10:30", "USER HANDLE:kid@mail.example",
                "HANDLE:friend@mail.example", "WORD:stupid", "kid: did you do the homework?", "friend: no, homework is stupid",
                "TYPE:MSN", "USER:kid", "DATETIME:2026-03-14 18:05", "USER HANDLE:kid@mail.example", "HANDLE:friend@mail.example",
                "kid: see you tomorrow", "friend: bye");
            WriteChatLog(kid, "2026-03-15 friend", "TYPE:MSN", "USER:kid", "DATETIME:2026-03-15 17:00", "USER HANDLE:kid@mail.example",
                "HANDLE:friend@mail.example", "WORD:idiot", "SUBWORD:dumb", "friend: you idiot", "kid: that was dumb");
            WriteChatLog(dataPath + "Reports\\D\\Yahoo\\" + EncodeName("teen_01") + "\\2026-03\\", "2026-03-16 group", "TYPE:Yahoo",
                "USER:teen", "DATETIME:2026-03-16 20:15", "USER HANDLE:teen_01", "HANDLE:group", "teen: hello all", "group: hi, the quiz was not stupid");

            // Reports\L: productivity, lines of nine ';'-separated fields (user:domain, date and
            // time, usage in seconds, end, program, internal name, window title, description,
            // path); an archive per user, day and program; one line with too few fields, which
            // the screen skips.
            string prod = dataPath + "Reports\\L\\";
            Directory.CreateDirectory(prod);
            WriteZip(prod + "kid_20260314_notepad.zip", "kid_20260314_notepad",
                "kid:PC;2026-03-14 09:00:00;1800;2026-03-14 09:30:00;notepad.exe;notepad;homework.txt - Notepad;Text editor;C:\\Windows\\notepad.exe",
                "kid:PC;broken line",
                "kid:PC;2026-03-14 11:00:00;600;2026-03-14 11:10:00;notepad.exe;notepad;notes.txt - Notepad;Text editor;C:\\Windows\\notepad.exe");
            WriteZip(prod + "kid_20260314_game.zip", "kid_20260314_game",
                "kid:PC;2026-03-14 10:00:00;3600;2026-03-14 11:00:00;game.exe;game;Space game;Online game;C:\\Games\\game.exe");
            WriteZip(prod + "teen_20260315_browser.zip", "teen_20260315_browser",
                "teen:PC;2026-03-15 16:00:00;5400;2026-03-15 17:30:00;browser.exe;browser;poker.example - Browser;Web browser;C:\\Browser\\browser.exe");
            WriteZip(prod + "kid_20260320_game.zip", "kid_20260320_game",
                "kid:PC;2026-03-20 15:00:00;1200;2026-03-20 15:20:00;game.exe;game;Space game;Online game;C:\\Games\\game.exe");
        }

        /// <summary>
        /// The CYcsDecrypt stand-in's name encoding: ASCII letters, digits, '-' and '_' stay, every
        /// other UTF-8 byte becomes '~' and two hex digits.
        /// </summary>
        public static string EncodeName(string name)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(name))
            {
                if ((b < 128 && char.IsLetterOrDigit((char)b)) || b == '-' || b == '_')
                    sb.Append((char)b);
                else
                    sb.AppendFormat("~{0:X2}", b);
            }
            return sb.ToString();
        }

        /// <summary>
        /// A stored chat log as the CYcsDecrypt stand-in reads it: "CYCS1\n", then the UTF-16LE text
        /// with every byte XOR 0x5A.
        /// </summary>
        static void WriteChatLog(string folder, string logName, params string[] lines)
        {
            Directory.CreateDirectory(folder);
            byte[] text = Encoding.Unicode.GetBytes(string.Join("\r\n", lines) + "\r\n");
            for (int i = 0; i < text.Length; i++)
            {
                text[i] ^= 0x5A;
            }
            FileStream fs = File.Create(folder + EncodeName(logName));
            fs.Write(Encoding.ASCII.GetBytes("CYCS1\n"), 0, 6);
            fs.Write(text, 0, text.Length);
            fs.Close();
        }

        static void WriteCapture(string folder, string name, Color color, params string[] lines)
        {
            Directory.CreateDirectory(folder);
            ZipOutputStream zos = new ZipOutputStream(File.Create(folder + name + ".zip"));
            zos.Password = ZipPassword;
            PutEntry(zos, name + "_d", Encoding.UTF8.GetBytes(string.Join("\r\n", lines) + "\r\n\r\n"));
            PutEntry(zos, name + "_t", Capture(160, 120, color, lines[2]));
            PutEntry(zos, name + "_Screen", Capture(800, 600, color, lines[0] + "  " + lines[1] + "  " + lines[2]));
            zos.Close();
        }

        static void PutEntry(ZipOutputStream zos, string name, byte[] data)
        {
            zos.PutNextEntry(new ZipEntry(name));
            zos.Write(data, 0, data.Length);
            zos.CloseEntry();
        }

        static byte[] Capture(int width, int height, Color color, string text)
        {
            Bitmap bmp = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(color);
            g.DrawString(text, new Font(FontFamily.GenericSansSerif, width / 40f), Brushes.White, 4, 4);
            g.Dispose();
            MemoryStream ms = new MemoryStream();
            bmp.Save(ms, ImageFormat.Bmp);
            return ms.ToArray();
        }
    }
}
