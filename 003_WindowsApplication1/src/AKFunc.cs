/*
 * Loads and saves the program's settings, registration details, ISP lines and category flags, kept
 * as entries in password-protected zip archives in the folder named by the registry ActivePath
 * value. The archive password comes from GlobalClass.getNameofUser. Readers (GetDeafultSetting,
 * getInfos, getDatas, getisp) stream through an archive and fill shared arrays on GlobalClass and
 * GlobalVariable. Writers (SaveSettings, saveCategories) write a loose file, compare it with the
 * archived copy by MD5, and only on a change swap it in through SimonAddToZip, which unzips to a
 * temp folder, replaces the file and rezips. sLogin and ChangePC build their URLs from
 * UserDetails, so GetDeafultSetting must have filled that array first.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.DirectoryServices;
using System.Collections.Generic;
using System.Collections;
using Microsoft.Win32.SafeHandles;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Permissions;
using System.Diagnostics;
using ICSharpCode.SharpZipLib.Zip;

using System.Security.Cryptography;
using WindowsService;


namespace WindowsApplication1
{
    /// <summary>
    /// Holds no state of its own besides strDefaultSettings; every method works on the static
    /// arrays and flags in GlobalClass and GlobalVariable, so calls on different instances share
    /// the same data.
    /// </summary>
    class AKFunc
    {
        /// <summary>
        /// GetIdNew is a native export of DllTest.dll; its string is sent as the pcid field by
        /// sLogin and ChangePC and is shown directly by getComputerID.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("DllTest.dll")]
        public static extern string GetIdNew();		
		const int SUCCESS = 0;
		const int FAILURE = 1;
	public string[] strDefaultSettings = new string[19];
	public AKFunc()
	{
	}
	/// <summary>
	/// Posts the registration fields plus the given password to the login URL and returns the
	/// server reply passed through return3DValue, a localized connection message, or one of the
	/// codes "invalid_reg" and "error_conn".
	/// </summary>
	public string sLogin(String strValue)
	{
		try{

			// Registration is treated as missing only when both Infos[0] and Infos[1] are empty;
			// if just one of them is set, the request still goes out.
			if(GlobalClass.Infos[0]=="" && GlobalClass.Infos[1]=="")
			{
				return "invalid_reg";
			}
			AKFunc AKF = new AKFunc();
			
			// The login URL is UserDetails[0] joined with UserDetails[1], both loaded from
			// setting.bin by GetDeafultSetting.
			string url = GlobalClass.UserDetails[0]+GlobalClass.UserDetails[1];
			// Every field value goes through encodeValue, so each one is encoded the same way
			// before it is placed in the form body.
			string dataToPost = "kc="+encodeValue(GlobalClass.Infos[0])+"&kc1="+encodeValue(GlobalClass.Infos[1])+"&pcid="+encodeValue(GetIdNew())+"&pwd="+encodeValue(strValue)+"&email="+encodeValue(GlobalClass.Infos[3]);
			HTTP.HTTPConnection c = new HTTP.HTTPConnection();
			string strData = c.PostConnect(url,dataToPost);

			// A reply containing "connection error" is swapped for the two localized UnableCon
			// lines, so callers get readable text instead of a decoded reply.
			if(strData.Contains("connection error"))
			{
				strData = GlobalVariable.ResxManager.GetString("UnableCon1")+System.Environment.NewLine+GlobalVariable.ResxManager.GetString("UnableCon2");
			}
			else
			{
				// NUL characters are stripped from the reply before it is passed to return3DValue.
				strData = AKF.return3DValue(strData.Replace("\0",""));
			}
			return strData;
		}
		catch(System.Exception )
		{
			
			// Any exception, including a failed lookup of Infos or UserDetails, collapses to this
			// single code.
			return "error_conn";
		}
	}
	/// <summary>
	/// Escapes only the plus sign, because in form data a bare + is read as a space; for example
	/// "a+b" becomes "a%2B". No other character is touched.
	/// </summary>
	public string convertUnicodeURL(String value)
	{
		return value.Replace("+","%2B");
	}
	/// <summary>
	/// Sends the old value ovalue and the new value value, together with the key code and machine
	/// id, to UserDetails[0] + UserDetails[2]. Unlike sLogin it has no try/catch, so a failure
	/// inside the connection or the decode reaches the caller.
	/// </summary>
	public string ChangePC(String ovalue, String value)
	{
		string url = GlobalClass.UserDetails[0]+GlobalClass.UserDetails[2];
		String ostring = "keycode="+ encodeValue(GlobalClass.Infos[0])+"&ops="+encodeValue(ovalue)+"&nps="+encodeValue(value)+"&pcid="+encodeValue(GetIdNew());
		HTTP.HTTPConnection c = new HTTP.HTTPConnection();
		AKFunc AKF= new AKFunc();
		
		String data = c.PostConnect(url,ostring);

		if(data.Contains("connection error"))
		{
			data = GlobalVariable.ResxManager.GetString("UnableCon1")+System.Environment.NewLine+GlobalVariable.ResxManager.GetString("UnableCon2");
		}
		else
		{
			data = AKF.return3DValue(data.Replace("\0",""));
		}
		return data;
	}
	/// <summary>
	/// Passes value through AES.encrypt3des using set.kye; encodeValue calls it for every posted
	/// field.
	/// </summary>
	public string return3EValue(string value)
	{
		AES aes = new AES();
		return aes.encrypt3des(value,set.kye);
	}
	/// <summary>
	/// Applies AES.decrypt3des with the same set.kye, the counterpart of return3EValue, to server
	/// replies.
	/// </summary>
	public string return3DValue(string value)
	{
		AES aes = new AES();
		return aes.decrypt3des(value,set.kye);
	}
	public bool getAuth(string keycode,string oldp,string npwd,string sendData, string id)
	{
		
		return true;
	}
	/// <summary>
	/// Fills GlobalClass.UserDetails from the setting.bin entry inside isreoly.bin. All failures
	/// are swallowed, so UserDetails keeps its previous contents when the registry value, the
	/// archive or the entry is missing.
	/// </summary>
	public void GetDeafultSetting()
	{
		string strDefaultPath="";
            try
            {
                // If the registry read fails, the path stays empty and new DirectoryInfo("")
                // throws in the next block, which that block's catch absorbs.
                strDefaultPath = GlobalClass.readRegistry("Zenveno", "ActivePath").ToString();
            }
            catch (System.Exception )
            {
               
            }
		try
		{
			DirectoryInfo Di = new DirectoryInfo(strDefaultPath);
			// GetFiles with a plain name serves as an existence check: the loop body runs only
			// when isreoly.bin is in the folder.
			FileInfo[] binFile = Di.GetFiles("isreoly.bin");
			string strank;
			foreach(FileInfo binfiles in binFile)
			{
				FileStream fs = new FileStream(binfiles.FullName, FileMode.Open, FileAccess.Read);
				ZipInputStream zipstreamSetting = new ZipInputStream(fs);
				StreamReader streamReaderSetting = new StreamReader(zipstreamSetting); 
				// The password must be set before the first GetNextEntry call; the StreamReader
				// has not read anything yet, so creating it earlier is harmless.
				zipstreamSetting.Password = GlobalClass.getNameofUser;
				ZipEntry entrySetting;

				while((entrySetting = zipstreamSetting.GetNextEntry()) != null)
				{					
					if(entrySetting.Name.ToString()=="setting.bin")
					{
						// The entry's first line is a count and each following line fills the next
						// slot from index 0. For example "3" followed by three lines fills
						// UserDetails[0] to [2]; a non-numeric first line throws, and the catch
						// below absorbs it.
						strank = streamReaderSetting.ReadLine();
						int nCount = int.Parse(strank);
						for (int i = 0; i < nCount; i++)
						{
							GlobalClass.UserDetails[i] = streamReaderSetting.ReadLine();
						}

						// Closing the reader also closes the zip and file streams beneath it, so
						// the loop has to break instead of calling GetNextEntry on a closed
						// stream.
						streamReaderSetting.Close();
						break;
					}
				}
			}
		}
		catch
		{

		}
	}
	/// <summary>
	/// Reads nine "label: value" lines from isexp.dat inside isreedit.bin into Infos[0] to
	/// Infos[8]. Any failure inside the try falls back to retrieveOldISEXP. The registry read and
	/// GetFiles sit outside the try, so their exceptions reach the caller.
	/// </summary>
	public void getInfos()
	{
		string strDefaultPath = GlobalClass.readRegistry("Zenveno", "ActivePath").ToString();
		DirectoryInfo Di = new DirectoryInfo(strDefaultPath);
		FileInfo[] binFile = Di.GetFiles("isreedit.bin");
		string strankSetting;
		try
		{
			foreach(FileInfo binfiles in binFile)
			{
				FileStream fs = new FileStream(binfiles.FullName, FileMode.Open, FileAccess.Read);
				ZipInputStream zipstreamSetting = new ZipInputStream(fs);
				StreamReader streamReaderSetting = new StreamReader(zipstreamSetting); 
				zipstreamSetting.Password = GlobalClass.getNameofUser;
				ZipEntry entrySetting;
				while((entrySetting = zipstreamSetting.GetNextEntry()) != null)
				{					
					if(entrySetting.Name.ToString()=="isexp.dat")
					{
						for(int i = 0; i < 9;i++)
						{
							strankSetting = streamReaderSetting.ReadLine();
							if(strankSetting == null) {streamReaderSetting.Close();}
							// Only the text between the first and second colon is kept. "Email: x"
							// yields "x", but "Key: a:b" yields just "a". A line without a colon
							// makes resultSetting[1] throw and triggers the fallback.
							string[] resultSetting = strankSetting.Split(':');
							GlobalClass.Infos[i] = resultSetting[1].Trim();
						}					
						streamReaderSetting.Close();
						// NUL characters are removed from Infos[5] only; the other eight values
						// are kept as read apart from the Trim.
						GlobalClass.Infos[5] = GlobalClass.Infos[5].Replace("\0","");
						break;
					}
				}
				streamReaderSetting.Close();
			}
		}
		catch(System.Exception)
		{
			retrieveOldISEXP();

		}


	}
	/// <summary>
	/// Copies the first nine lines of isexp.dat from settings.bin into a loose isexp.dat and then
	/// moves that file into isreedit.bin. It does not fill Infos itself; the next getInfos call
	/// reads the migrated entry.
	/// </summary>
	private void retrieveOldISEXP()
	{
		try
		{
			// Uses GlobalVariable.ACTIVEPATH here, while getInfos uses the registry value, so both
			// must name the same folder for the migration to land where getInfos looks.
			DirectoryInfo Di = new DirectoryInfo(GlobalVariable.ACTIVEPATH.ToString());
			FileInfo[] binFile = Di.GetFiles("settings.bin");
			foreach(FileInfo binfiles in binFile)
			{
				FileStream fs = new FileStream(binfiles.FullName, FileMode.Open, FileAccess.Read);
				ZipInputStream zipstreamSetting = new ZipInputStream(fs);
				StreamReader streamReaderSetting = new StreamReader(zipstreamSetting); 
				zipstreamSetting.Password = GlobalClass.getNameofUser;
				ZipEntry entrySetting;
				while((entrySetting = zipstreamSetting.GetNextEntry()) != null)
				{					
					if(entrySetting.Name.ToString()=="isexp.dat")
					{						
						string data1 = streamReaderSetting.ReadLine();
						string data2 = streamReaderSetting.ReadLine();
						string data3 = streamReaderSetting.ReadLine();
						string data4 = streamReaderSetting.ReadLine();
						string data5 = streamReaderSetting.ReadLine();
						string data6 = streamReaderSetting.ReadLine();
						string data7 = streamReaderSetting.ReadLine();
						string data8 = streamReaderSetting.ReadLine();
						string data9 = streamReaderSetting.ReadLine();
						// Missing lines come back from ReadLine as null, and WriteLine(null)
						// writes an empty line, so the loose file always has nine lines.
						StreamWriter writeisexpfile = new StreamWriter(GlobalVariable.ACTIVEPATH+"\\isexp.dat");
						writeisexpfile.WriteLine(data1);
						writeisexpfile.WriteLine(data2);
						writeisexpfile.WriteLine(data3);
						writeisexpfile.WriteLine(data4);
						writeisexpfile.WriteLine(data5);
						writeisexpfile.WriteLine(data6);
						writeisexpfile.WriteLine(data7);
						writeisexpfile.WriteLine(data8);
						writeisexpfile.WriteLine(data9);
						writeisexpfile.Close();
						AKFunc af = new AKFunc();
						// SimonAddToZip moves the loose file into the archive, so isexp.dat does
						// not stay in ACTIVEPATH after a successful call.
						af.SimonAddToZip("isexp.dat",GlobalVariable.ACTIVEPATH, "\\isreedit.bin");
						break;
					}
				}
				streamReaderSetting.Close();
			}
		}
		catch(System.Exception)
		{
	
		}
	}
	/// <summary>
	/// Reads the current profile's settings into GlobalClass.US and its category list into the bCat
	/// flags, both from settings.bin. Files, zip and parse errors are not caught here and reach the
	/// caller.
	/// </summary>
	public void getDatas()
	{		
		string strankSetting;
		ArrayList bcl = new ArrayList();
		string strDefaultPath = GlobalClass.readRegistry("Zenveno", "ActivePath").ToString();
		DirectoryInfo Di = new DirectoryInfo(strDefaultPath);
		FileInfo[] binFile = Di.GetFiles("settings.bin");
		foreach(FileInfo binfiles in binFile)
		{			
			
			FileStream fs = new FileStream(binfiles.FullName, FileMode.Open, FileAccess.Read);
			ZipInputStream zipstreamSetting = new ZipInputStream(fs);
			StreamReader streamReaderSetting = new StreamReader(zipstreamSetting);
			
			zipstreamSetting.Password = GlobalClass.getNameofUser;
			ZipEntry entrySetting;
			while((entrySetting = zipstreamSetting.GetNextEntry()) != null)
			{
				// The entry is chosen by substring match on "wat_" plus the trimmed profile name,
				// then exactly usCounter lines are read in file order.
				if (entrySetting.Name.Contains("wat_"+GlobalVariable.profileName.Trim()))
				{	
					char[] dt = { ':' };
					for (int i = 0; i < GlobalClass.usCounter; i++)
					{
						
						strankSetting = streamReaderSetting.ReadLine();
						// Splitting into at most two parts keeps every colon after the first one,
						// so "LOCKMESSAGE: a:b" stores "a:b". The order of lines therefore has to
						// match the US index order that SaveSettings writes.
						string[] resultSetting = strankSetting.Split(dt, 2);
						GlobalClass.US[i] = resultSetting[1].Trim();
					}		
				}
				if (entrySetting.Name == "bcl_"+GlobalVariable.profileName.Trim()+".bin")
				{
					// Drops any characters the reader buffered from an earlier entry, so the
					// category lines are read from this entry's own data.
					streamReaderSetting.DiscardBufferedData();
					while ((strankSetting = streamReaderSetting.ReadLine()) != null)
						bcl.Add(strankSetting.Trim());
				}
			}
			streamReaderSetting.Close();
		}
		// Each flag is true only if the bcl file has that exact trimmed line, such as "3 a". With
		// no bcl entry for the profile, every flag ends up false.
		GlobalVariable.bCat1 = bcl.Contains("1 a");
		GlobalVariable.bCat2 = bcl.Contains("2 a");
		GlobalVariable.bCat3 = bcl.Contains("3 a");
		GlobalVariable.bCat4 = bcl.Contains("4 a");
		GlobalVariable.bCat5 = bcl.Contains("5 a");
		GlobalVariable.bCat6 = bcl.Contains("6 a");
		GlobalVariable.bCat7 = bcl.Contains("7 a");
		GlobalVariable.bCat8 = bcl.Contains("8 a");
		GlobalVariable.bCat9 = bcl.Contains("9 a");
		GlobalVariable.bCat10 = bcl.Contains("10 a");
		GlobalVariable.bCat11 = bcl.Contains("11 a");
		GlobalVariable.bCat12 = bcl.Contains("12 a");
		GlobalVariable.bCat13 = bcl.Contains("13 a");
		GlobalVariable.UserDefinedCategory = bcl.Contains("14 a");
	}

	/// <summary>
	/// Copies the first ispCounter lines of ispv.bin inside isreoly.bin into GlobalClass.ISP
	/// without parsing them. A short entry leaves null in the remaining slots.
	/// </summary>
	public void getisp()
	{	
		string strDefaultPath = GlobalClass.readRegistry("Zenveno","ActivePath").ToString();
					DirectoryInfo Di = new DirectoryInfo(strDefaultPath);
					FileInfo[] binFile = Di.GetFiles("isreoly.bin");
					string strankISP;
		foreach(FileInfo binfiles in binFile)
		{

			FileStream fs1 = new FileStream(binfiles.FullName, FileMode.Open, FileAccess.Read);
			ZipInputStream zipstreamISP = new ZipInputStream(fs1);
			StreamReader streamReaderISP = new StreamReader(zipstreamISP); 
			zipstreamISP.Password = GlobalClass.getNameofUser;
			ZipEntry entryISP;
			while((entryISP = zipstreamISP.GetNextEntry()) != null)
			{					
				if(entryISP.Name == "ispv.bin")
				{	
					for(int i = 0;i<GlobalClass.ispCounter; i++)
					{
						strankISP = streamReaderISP.ReadLine();
						GlobalClass.ISP[i] = strankISP;	
					}
					streamReaderISP.Close();
					break;
				}
			}
			streamReaderISP.Close();
		}
	}

	/// <summary>
	/// Unzips a zipped file.
	/// </summary>
	/// <param name="strFileName">Filename and path of the file you want to unzip</param>
	/// <param name="strExtractTo">Path you want to ectract the files to</param>
	public void Unzip(string strFileName, string strExtractTo)
	{
		// Read file into a stream
		Stream stream = File.OpenRead(strFileName);
		// Pass to overloaded Unzip function to help avoid code duplication
		Unzip(stream, strExtractTo);
		// Closed only after a normal return; if the inner Unzip threw, this line would not run,
		// although that overload catches its own exceptions.
		stream.Close();
	}

	/// <summary>
	/// Unzips a zipped file.
	/// </summary>
	/// <param name="stream">File data you want to unzip</param>
	/// <param name="strPathToExtract">Path you want to ectract the files to</param>
	public void Unzip(Stream stream, string strPathToExtract)
	{
		// The same password that Rezip writes with is used here, so archives made by Rezip2
		// without a password are also read through this path.
		ZipInputStream objZipStream = new ZipInputStream(stream);
		objZipStream.Password = GlobalClass.getNameofUser;

        
		// Any exception stops extraction of the remaining entries without a report, and files
		// written up to that point stay on disk.
		try
		{
			//Start looping through all zip entries in the zip file archive
			
			string extractRoot = Path.GetFullPath(strPathToExtract + "\\").TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			ZipEntry entry;       
			while ((entry = objZipStream.GetNextEntry()) != null)
			{
				// skip entries whose path would end up outside the extraction folder
				string targetPath = Path.GetFullPath(strPathToExtract + "\\" + entry.Name);
				// For example an entry named "..\x.txt" resolves to "C:\data\x.txt", which lacks
				// the "C:\data\tmp\" prefix and is skipped.
				if (!targetPath.StartsWith(extractRoot, StringComparison.OrdinalIgnoreCase))
				{
					continue;
				}
				// For a directory entry such as "sub/", the directory part is "sub" and the file
				// name is empty, so only the folder is created.
				string directoryName = Path.GetDirectoryName(entry.Name);
				string fileName = Path.GetFileName(entry.Name);                
				//create the directory if it doesnt exist
				DirectoryInfo directoryInfo = Directory.CreateDirectory(strPathToExtract + "\\" + directoryName);
				if (fileName != String.Empty)
				{
					// Create a file stream for the new unzipped file
					FileStream objFileStream = File.Create(targetPath);                    
					// This is a buffer to write data to when unzipping
					int size = 2048;
					// Set the buffer size - higher number equals faster unzipping
					byte[] dataBuffer = new byte[2048];
					//Start looping through all the data in this zip file entry
					while (true)
					{   
						// Read a max of size bytes in from the zip file stream
						// reset size to how many bytes were actually read in
						size = objZipStream.Read(dataBuffer, 0, dataBuffer.Length);
						// zero bytes were left in the entry
						if (size > 0)
						{
							// Write (unzip) the bytes
							objFileStream.Write(dataBuffer, 0, size);
						}
						else
						{
							break; // finished!
						}
					}
					objFileStream.Close();
				}
			}
		}
		catch (Exception )
	    { 
	    }

	}
	/// <summary>
	/// Returns every file under Dir, recursing into subfolders, plus "path/" items for empty leaf
	/// folders so that Rezip can keep them as directory entries. For example a root holding a.txt
	/// and an empty folder s gives [root\a.txt, root\s/].
	/// </summary>
	private static ArrayList GenerateFileList(string Dir)
	{
		ArrayList fils = new ArrayList();
		bool Empty = true;
		foreach (string file in Directory.GetFiles(Dir)) // add each file in directory
		{
			fils.Add(file);
			Empty = false;
		}

		if (Empty == true)  // if directory is empty, add directory path to array. This will be used to create the directory entry within the zip
		{
			if (Directory.GetDirectories(Dir).Length == 0) // if no sub directories exists (prevents toplevel/root directory entry being added if any sub directories exist)
			{
				fils.Add(Dir + "/");  // append '/' to indicate its a directory
			}
		}

		foreach (string dirs in Directory.GetDirectories(Dir))  // recursive loop, recursively looping thru sub folders
		{			
			foreach (object obj in GenerateFileList(dirs))
			{
				fils.Add(obj);
			}
		}
    
		return fils; // return file list
	}
	
	/// <summary>
	/// Packs everything under Path into a new password-protected archive at outPath, with entry
	/// names relative to Path, and overwrites any existing file at outPath.
	/// </summary>
	public static void Rezip(string Path, string outPath)
	{
		ArrayList fileList = GenerateFileList(Path); // generate file list
		int TrimLength = Path.Length;  // find number of chars to remove     from orginal file path
		// The extra character drops the separator after the root. For Path "C:\p\temp_zip_data",
		// the file "C:\p\temp_zip_data\a.bin" becomes entry "a.bin".
		TrimLength += 1; //remove '\'
		FileStream ostream;
		byte[] obuffer;

		ZipOutputStream oZipStream = new ZipOutputStream(File.Create(outPath));
		oZipStream.SetLevel(9);
		// The password matches the one every reader in this class sets, so archives written here
		// can be read back by GetDeafultSetting, getDatas and the others.
		oZipStream.Password = GlobalClass.getNameofUser;

		ZipEntry oZipEntry;
		foreach (string Fil in fileList) // for each file, generate a zipentry
		{
			oZipEntry = new ZipEntry(Fil.Remove(0, TrimLength));

			// A directory item ("name/") gets an entry with no data written to it; only plain
			// files are copied.
			oZipStream.PutNextEntry(oZipEntry);

			if (!Fil.EndsWith(@"/"))  // if a file ends with '/' its a directory
			{
				ostream = File.OpenRead(Fil);
				obuffer = new byte[ostream.Length];
				ostream.Read(obuffer, 0, obuffer.Length);

				oZipStream.Write(obuffer, 0, obuffer.Length);
				ostream.Close();
			}
		}

		// Finish writes the archive's central directory; Close then closes the stream returned by
		// File.Create.
		oZipStream.Finish(); 
		oZipStream.Close();
	}

	/// <summary>
	/// Same as Rezip except that no password is set on the output; SimonAddToZip2 is its only
	/// caller here.
	/// </summary>
	public static void Rezip2(string Path, string outPath)
	{
		ArrayList fileList = GenerateFileList(Path); // generate file list
		int TrimLength = Path.Length;  // find number of chars to remove     from orginal file path
		TrimLength += 1; //remove '\'
		FileStream ostream;
		byte[] obuffer;

		ZipOutputStream oZipStream = new ZipOutputStream(File.Create(outPath));
		oZipStream.SetLevel(9);

		ZipEntry oZipEntry;
		foreach (string Fil in fileList) // for each file, generate a zipentry
		{
			oZipEntry = new ZipEntry(Fil.Remove(0, TrimLength));

			oZipStream.PutNextEntry(oZipEntry);

			if (!Fil.EndsWith(@"/"))  // if a file ends with '/' its a directory
			{
				ostream = File.OpenRead(Fil);
				obuffer = new byte[ostream.Length];
				ostream.Read(obuffer, 0, obuffer.Length);

				oZipStream.Write(obuffer, 0, obuffer.Length);
				ostream.Close();
			}
		}

		oZipStream.Finish(); 
		oZipStream.Close();
	}

	/// <summary>
	/// Tries to open the file exclusively and reports true when an IOException says another handle
	/// holds it. OpenOrCreate means a missing file is created empty and reported as not locked.
	/// Other exception types are not caught here.
	/// </summary>
	public bool FileIsLocked(string strFullFileName)
	{ 
		bool blnReturn = false; 
		try
		{ 
			System.IO.FileStream fs; 
			fs = System.IO.File.Open(strFullFileName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Read, System.IO.FileShare.None); 
			fs.Close();
		}
		catch (System.IO.IOException ) // the file is unavailable because it is: 
		{ 
			// it is still being written to 
			// or being processed by another thread
			// or does not exist (has already been processed) 
			blnReturn = true;
		}
		return blnReturn;
	}

	/// <summary>
	/// Replaces or adds fileName in the archive path + zipName. The loose file must sit in path,
	/// and zipName must start with a backslash: path "C:\App" and zipName "\settings.bin" give
	/// "C:\App\settings.bin". On success the loose file is moved into the archive and is gone from
	/// path.
	/// </summary>
	public void SimonAddToZip(string fileName, object path, string zipName)
	{
		StreamWriter wlog = null;
		try
		{
			int locked = 0;
			// Waits at most two one-second rounds and then goes on whether or not the archive is
			// still locked.
			while(FileIsLocked(path + zipName) && locked < 2)
			{
				System.Threading.Thread.Sleep(1000);
				locked++;
			}
			
			// Appends the step numbers 1 to 9 to a progress log, so the last number written shows
			// how far a failed call got.
			wlog = new StreamWriter("c:\\ispc_SimonAddToZip.txt", true);

			// The archive is rebuilt through the temp_zip_data folder and settings_temp.zip, both
			// fixed names under path.
			Directory.CreateDirectory(path + "\\temp_zip_data");
			wlog.WriteLine("1");
			Unzip(path + zipName, path + "\\temp_zip_data");
			wlog.WriteLine("2");
			if(File.Exists(path + "\\temp_zip_data\\" + fileName))
			{
				wlog.WriteLine("3");
				// Removing the old copy first lets File.Move below succeed, since Move does not
				// overwrite an existing file.
				File.Delete(path + "\\temp_zip_data\\" + fileName);
			}

			wlog.WriteLine("4");


			try{

				File.Move(path + "\\" + fileName, path + "\\temp_zip_data\\" + fileName);
			}
			catch(Exception )
			{
				// Without the new file the archive is not rebuilt.
				throw;
			}
			wlog.WriteLine("5");
			Rezip(path + "\\temp_zip_data", path + "\\settings_temp.zip");
			wlog.WriteLine("6");
			// Between this delete and the move below, the archive does not exist under its name; a
			// failure here leaves only settings_temp.zip.
			File.Delete(path + zipName);
			wlog.WriteLine("7");
			File.Move(path + "\\settings_temp.zip", path + zipName);
			wlog.WriteLine("8");
			Directory.Delete(path + "\\temp_zip_data", true);

			wlog.WriteLine("9");
			wlog.Close();
		}
		catch(Exception er)
		{
			if (wlog != null)
				wlog.Close();
			// Errors are shown to the user rather than thrown, so callers such as SaveSettings and
			// saveCategories still return true after a failed replace, and temp_zip_data may be
			// left behind.
			MessageBox.Show(er.Message);
		}
	}

	/// <summary>
	/// Same steps as SimonAddToZip but without the lock wait, log or catch, and the rebuilt archive
	/// has no password because it goes through Rezip2.
	/// </summary>
	public void SimonAddToZip2(string fileName, object path, string zipName)
	{
		Directory.CreateDirectory(path + "\\temp_zip_data");
		Unzip(path + zipName, path + "\\temp_zip_data");

		if(File.Exists(path + "\\temp_zip_data\\" + fileName))
			File.Delete(path + "\\temp_zip_data\\" + fileName);

		File.Move(path + "\\" + fileName, path + "\\temp_zip_data\\" + fileName);
		
		Rezip2(path + "\\temp_zip_data", path + "\\settings_temp.zip");
		File.Delete(path + zipName);
		File.Move(path + "\\settings_temp.zip", path + zipName);
		Directory.Delete(path + "\\temp_zip_data", true);
	}


	/// <summary>
	/// Rebuilds the archive without fileName; if the entry is absent, the archive is rewritten
	/// unchanged. The output keeps the password because it goes through Rezip.
	/// </summary>
	public void SimonDeleteFromZip(string fileName, object path, string zipName)
	{
		Directory.CreateDirectory(path + "\\temp_zip_data");
		Unzip(path + zipName, path + "\\temp_zip_data");

		if(File.Exists(path + "\\temp_zip_data\\" + fileName))
			File.Delete(path + "\\temp_zip_data\\" + fileName);
		
		Rezip(path + "\\temp_zip_data", path + "\\settings_temp.zip");
		File.Delete(path + zipName);
		File.Move(path + "\\settings_temp.zip", path + zipName);
		Directory.Delete(path + "\\temp_zip_data", true);
	}
	/// <summary>
	/// Writes the current profile's settings to wat_&lt;profile&gt;.bin in the registry folder.
	/// Returns true and stores the file in settings.bin when it differs from the archived copy, and
	/// returns false after deleting it when nothing changed.
	/// </summary>
	public bool SaveSettings(string profilename, int iSource)
	{
            string str = GlobalClass.readRegistry("Zenveno", "ActivePath").ToString();
            String fOutput = "wat_" + GlobalVariable.profileName.Trim() + ".bin";
            // Created outside the try, so a failure to open the output file reaches the caller
            // instead of returning false.
            StreamWriter outfile = new StreamWriter(str + "\\" + fOutput);
            try
            {
                // US[0] to US[68] are written by index in this order; getDatas reads them back by
                // position, so inserting or reordering a line here shifts every later value.
                outfile.WriteLine("ENGINESWITCH: " + GlobalClass.US[0].Trim());
                outfile.WriteLine("OVERALL: " + GlobalClass.US[1].Trim());
                outfile.WriteLine("SCREENMODE: " + GlobalClass.US[2].Trim());
                outfile.WriteLine("SCREENENGINE: " + GlobalClass.US[3].Trim());
                outfile.WriteLine("SCREENTHRESHOLD: " + GlobalClass.US[4].Trim());
                outfile.WriteLine("VIDEOMODE: " + GlobalClass.US[5].Trim());
                outfile.WriteLine("VIDEOENGINE: " + GlobalClass.US[6].Trim());
                outfile.WriteLine("VIDEOTHRESHOLD: " + GlobalClass.US[7].Trim());
                outfile.WriteLine("BROWSERMODE: " + GlobalClass.US[8].Trim());
                outfile.WriteLine("BROWSERTHRESHOLD: " + GlobalClass.US[9].Trim());
                outfile.WriteLine("CHATMODE: " + GlobalClass.US[10].Trim());
                outfile.WriteLine("WORDMODE: " + GlobalClass.US[11].Trim());
                outfile.WriteLine("FIREWALLMODE: " + GlobalClass.US[12].Trim());
                outfile.WriteLine("BADAPPMODE: " + GlobalClass.US[13].Trim());
                outfile.WriteLine("USBMONITORMODE: " + GlobalClass.US[14].Trim());
                outfile.WriteLine("NETWORKMODE: " + GlobalClass.US[15].Trim());
                outfile.WriteLine("PRODUCTIVITYMODE: " + GlobalClass.US[16].Trim());
                outfile.WriteLine("LOGOFFIFIDLEMODE: " + GlobalClass.US[17].Trim());
                outfile.WriteLine("LOGOFFIDLETIME: " + GlobalClass.US[18].Trim());
                outfile.WriteLine("HIBERNATEIFIDLEMODE: " + GlobalClass.US[19].Trim());
                outfile.WriteLine("HIBERNATEIDLETIME: " + GlobalClass.US[20].Trim());
                outfile.WriteLine("SHUTDOWNIFIDLEMODE: " + GlobalClass.US[21].Trim());
                outfile.WriteLine("SHUTDOWNIDLETIME: " + GlobalClass.US[22].Trim());
                outfile.WriteLine("BADBROWSERMODE: " + GlobalClass.US[23].Trim());
                outfile.WriteLine("AUDIOALERT: " + GlobalClass.US[24].Trim());
                outfile.WriteLine("LOCKMESSAGE: " + GlobalClass.US[25].Trim());
                outfile.WriteLine("WARNMESSAGE: " + GlobalClass.US[26].Trim());
                outfile.WriteLine("WARNBUTTON: " + GlobalClass.US[27].Trim());
                outfile.WriteLine("WARNTITLE: " + GlobalClass.US[28].Trim());
                outfile.WriteLine("BADAPPWARNMESSAGE: " + GlobalClass.US[29].Trim());
                outfile.WriteLine("BADAPPWARNBUTTON: " + GlobalClass.US[30].Trim());
                outfile.WriteLine("BADAPPWARNTITLE: " + GlobalClass.US[31].Trim());
                outfile.WriteLine("BADBROWSERWARNMESSAGE: " + GlobalClass.US[32].Trim());
                outfile.WriteLine("BADBROWSERWARNBUTTON: " + GlobalClass.US[33].Trim());
                outfile.WriteLine("BADBROWSERWARNTITLE: " + GlobalClass.US[34].Trim());
                outfile.WriteLine("BADAPPKILLMESSAGE: " + GlobalClass.US[35].Trim());
                outfile.WriteLine("BADAPPKILLBUTTON: " + GlobalClass.US[36].Trim());
                outfile.WriteLine("BADAPPKILLTITLE: " + GlobalClass.US[37].Trim());
                outfile.WriteLine("FIREWALLWARNMESSAGE: " + GlobalClass.US[38].Trim());
                outfile.WriteLine("FIREWALLWARNBUTTON: " + GlobalClass.US[39].Trim());
                outfile.WriteLine("FIREWALLWARNTITLE: " + GlobalClass.US[40].Trim());
                outfile.WriteLine("USBMONITORWARNMESSAGE: " + GlobalClass.US[41].Trim());
                outfile.WriteLine("USBMONITORWARNBUTTON: " + GlobalClass.US[42].Trim());
                outfile.WriteLine("USBMONITORWARNTITLE: " + GlobalClass.US[43].Trim());
                outfile.WriteLine("LOGOFFWARNMESSAGE: " + GlobalClass.US[44].Trim());
                outfile.WriteLine("LOGOFFWARNBUTTON: " + GlobalClass.US[45].Trim());
                outfile.WriteLine("LOGOFFWARNTITLE: " + GlobalClass.US[46].Trim());
                outfile.WriteLine("HIBERNATEWARNMESSAGE: " + GlobalClass.US[47].Trim());
                outfile.WriteLine("HIBERNATEWARNBUTTON: " + GlobalClass.US[48].Trim());
                outfile.WriteLine("HIBERNATEWARNTITLE: " + GlobalClass.US[49].Trim());
                outfile.WriteLine("BROWSERWARNMESSAGE: " + GlobalClass.US[50].Trim());
                outfile.WriteLine("BROWSERWARNTITLE: " + GlobalClass.US[51].Trim());
                outfile.WriteLine("BROWSERREDIRECTURL: " + GlobalClass.US[52].Trim());
                outfile.WriteLine("POLICYMODE: " + GlobalClass.US[53].Trim());
                outfile.WriteLine("POLICYMESSAGE: " + GlobalClass.US[54].Trim());
                outfile.WriteLine("POLICYBUTTON: " + GlobalClass.US[55].Trim());
                outfile.WriteLine("LOCKBUTTON: " + GlobalClass.US[56].Trim());
                outfile.WriteLine("LOCKPASSWORD: " + GlobalClass.US[57].Trim());
                outfile.WriteLine("WARNDURATION: " + GlobalClass.US[58].Trim());
                outfile.WriteLine("BADAPPWARNDURATION: " + GlobalClass.US[59].Trim());
                outfile.WriteLine("BADBROWSERWARNDURATION: " + GlobalClass.US[60].Trim());
                outfile.WriteLine("FIREWALLWARNDURATION: " + GlobalClass.US[61].Trim());
                outfile.WriteLine("USBMONITORWARNDURATION: " + GlobalClass.US[62].Trim());
                outfile.WriteLine("LOGOFFWARNDURATION: " + GlobalClass.US[63].Trim());
                outfile.WriteLine("HIBERNATEWARNDURATION: " + GlobalClass.US[64].Trim());
                outfile.WriteLine("BADAPPKILLDURATION: " + GlobalClass.US[65].Trim());
                outfile.WriteLine("SUSPENDDURATION: " + GlobalClass.US[66].Trim());
                outfile.WriteLine("SYSTEMTRAY: " + GlobalClass.US[67].Trim());
                outfile.WriteLine("KEYSTROKEMODE: " + GlobalClass.US[68].Trim());
                // From here on the file gets fixed default lines that do not come from US;
                // BROWSERENGINE reuses the value of US[9].
                outfile.WriteLine("DOCUMENTMODE: OFF");
                outfile.WriteLine("EMAIL: NULL");
                outfile.WriteLine("PROFILEOVERRIDE: OFF");
                outfile.WriteLine("BROWSERENGINE: " + GlobalClass.US[9].Trim());
                outfile.WriteLine("RECOMMENDURLMODE: OFF");
                outfile.WriteLine("RECOMMENDWHITELISTSTRING: Whitelist this web-page");
                outfile.WriteLine("RECOMMENDBLACKLISTSTRING: Blacklist this web-page");
                outfile.WriteLine("HISTORYMODE: OFF");
                outfile.WriteLine("CHATWARNMESSAGE: Inappropriate keyword detected! Incident has been logged!");
                outfile.WriteLine("CHATWARNBUTTON: CANCEL");
                outfile.WriteLine("CHATWARNTITLE: ALERT!");
                outfile.WriteLine("CHATLOCKMESSAGE: Your machine is locked. Please seek administrator assistance to unlock the screen.");
                outfile.WriteLine("CHATLOCKBUTTON: Ok");
                outfile.WriteLine("DOCUMENTWARNMESSAGE: Inappropriate keyword detected! Incident has been logged!");
                outfile.WriteLine("DOCUMENTWARNBUTTON: CANCEL");
                outfile.WriteLine("DOCUMENTWARNTITLE: ALERT!");
                outfile.WriteLine("DOCUMENTLOCKMESSAGE: Your machine is locked. Please seek administrator assistance to unlock the screen.");
                outfile.WriteLine("DOCUMENTLOCKBUTTON: Ok");
                outfile.WriteLine("KEYSTROKEWARNMESSAGE: Inappropriate keyword detected! Incident has been logged!");
                outfile.WriteLine("KEYSTROKEWARNBUTTON: CANCEL");
                outfile.WriteLine("KEYSTROKEWARNTITLE: ALERT!");
                outfile.WriteLine("KEYSTROKELOCKMESSAGE: Your machine is locked. Please seek administrator assistance to unlock the screen.");
                outfile.WriteLine("KEYSTROKELOCKBUTTON: Ok");
                outfile.WriteLine("CHATWARNDURATION: 5");
                outfile.WriteLine("KEYSTROKEWARNDURATION: 5");
                outfile.WriteLine("DOCUMENTWARNDURATION: 5");

                outfile.Close();


                // CompareSettings returns true when the loose file and the archived entry have the
                // same MD5; an entry missing from the archive counts as changed.
                if (!this.CompareSettings(fOutput, str, "\\settings.bin"))
                {
                    // With source code 123 the archive is left untouched and the new file stays
                    // loose in the folder, but the method still reports a change and calls
                    // notifyEngineDisabled.
                    if (iSource != 123)
                        this.SimonAddToZip(fOutput, str, "\\settings.bin");

                    notifyEngineDisabled();
                    return true;
                }
                else
                {
                    File.Delete(str + "\\" + fOutput);
                    return false;
                }
            }
            catch (IOException)
            {
                outfile.Close();
                return false;
            }
	}

	/////////////ENABLED PROFILE LOG///////////////////
	public string getCurrentUser()
	{
		string sfilepath = GlobalVariable.AppPath + "lastloadeduser";
		string strLoadedUser = "";
		// This pause happens on every call, whether or not the file exists.
		System.Threading.Thread.Sleep(500); // 0.5 second for the lastloadeduser file to load
		if(File.Exists(sfilepath))
		{
			StreamReader srLoadedUser = new StreamReader(sfilepath);
			try
			{
				if((strLoadedUser = srLoadedUser.ReadLine() ) == null)
				{
					strLoadedUser = "";
				}
			}
			catch
			{
				strLoadedUser = "";
			}
			srLoadedUser.Close();
		}

		if(strLoadedUser.Contains(":"))
		{			
			char[] chDomGrpUser = {':'};				
			string[] arrDomGrpUser = strLoadedUser.Split(chDomGrpUser);
			strLoadedUser = arrDomGrpUser[0].ToUpper();
		}

		// The "NULL" check runs after the colon split and its uppercasing, so "null:x" also falls
		// back to Environment.UserName.
		if(strLoadedUser == "" || strLoadedUser == "NULL")
		{
			strLoadedUser = Environment.UserName; 			
		}
		
		return strLoadedUser;
	}

	/// <summary>
	/// Adds the current profile to the semicolon list in the EnFlag file (first line "1" or "0",
	/// second line the list). For example "1" / "A;B" with profile C becomes "1" / "A;B;C"; a "0"
	/// flag drops the old list, giving "1" / "C".
	/// </summary>
	public void setEnableProfileOnReboot()
	{
		List<string> listEnProf = new List<string> {};
		string strFlagEn, strDataEn;
		int nProfIndex = -1;

		string strCurrProfile 	= GlobalVariable.profileName;
		string sfilepath 		= GlobalVariable.AppPath+"EnFlag";

		if(File.Exists(sfilepath)) // if EnFlag file exists
		{
			StreamReader srFlagEnLog = new StreamReader(sfilepath);
			try
			{
				if((strFlagEn = srFlagEnLog.ReadLine() ) != null) // flag status: 0 = off and 1 = on
				{						
					if (strFlagEn=="1")
					{
						if((strDataEn = srFlagEnLog.ReadLine() ) != null)
						{
							listEnProf.AddRange(strDataEn.Split(';'));
						}

						for(int i=0;i<listEnProf.Count;i++)
						{
							if(strCurrProfile.Equals(listEnProf[i]))
							{
								nProfIndex=i;
								break;
							}
						}
					}
				}
			}
			catch
			{
				
			}
			srFlagEnLog.Close();
		}

		// The profile is appended without Trim, while notifyEngineDisabled and removeEnFlagProfile
		// work with their own form of the name, so the exact text stored here matters for later
		// matches.
		if(nProfIndex == -1)
		{
			listEnProf.Add(GlobalVariable.profileName);
		}

		StreamWriter swFlagEnLog = new StreamWriter(sfilepath);
		
		// After the add the list always has at least one name, so this method always writes "1".
		if(listEnProf.Count>0)
		{
			swFlagEnLog.WriteLine("1");
			swFlagEnLog.WriteLine(String.Join(";",listEnProf.ToArray()));		
		}
		else
		{
			swFlagEnLog.WriteLine("0");			
		}
		
		swFlagEnLog.Close();		
	}

	/// <summary>
	/// Records the engine status for the current profile in the EnLog file and then runs isSEN.exe
	/// with "EngineDisabled". It does nothing when the profile is "off" or
	/// GlobalVariable.engineStatusChanged is false. Every error is swallowed.
	/// </summary>
	public void notifyEngineDisabled()
	{		
		String fOutput = GlobalVariable.AppPath+"EnLog";
		String currProfile = GlobalVariable.profileName.Trim();
		String currUser = getCurrentUser();
		String line;

		// EnLog holds six lines: a "1" marker, then profiles, statuses, times, machines and users,
		// each joined by ";" and lined up by index.
		List<string> enLogLines = new List<string> {};		
		
		List<string> listProf = new List<string> {};
		List<string> listStatus = new List<string> {};
		List<string> listDt = new List<string> {};
		List<string> listNode = new List<string> {};
		List<string> listUser = new List<string> {};
		
		int nProfMatch=0;
				
		try
		{				
			if(currProfile.Equals("off"))
				return;

			if(!GlobalVariable.engineStatusChanged)
				return;

			// Get the old list and values
			if (File.Exists(fOutput))
			{				
				StreamReader EnLogFile = new StreamReader(fOutput);

				while((line = EnLogFile.ReadLine()) != null)
				{
					enLogLines.Add(line);
				}

				// A file with any other line count is ignored and rebuilt from just the current
				// profile, dropping the older records.
				if(enLogLines.Count == 6)
				{
					listProf.AddRange(enLogLines[1].Split(';'));
					listStatus.AddRange(enLogLines[2].Split(';'));
					listDt.AddRange(enLogLines[3].Split(';'));
					listNode.AddRange(enLogLines[4].Split(';'));
					listUser.AddRange(enLogLines[5].Split(';'));
				}

				EnLogFile.Close();
			}
			
			// parse file to see if profile exists

			try
			{
				// For example profiles "A;B" with statuses "ON;OFF" and profile B updates index 1
				// only. If the lists have different lengths, the indexing throws and the profile
				// is appended again as new.
				for(int i=0;i<listProf.Count;i++)
				{
					if(listProf[i].Equals(currProfile))
					{
						listStatus[i] = GlobalClass.US[0];//0 refers to engine switch								
						listDt[i] = DateTime.Now.ToString();
						listNode[i] = Environment.MachineName;
						listUser[i] = currUser;

						nProfMatch++;
						break;
					}
				}

			}
			catch(Exception )
			{
				nProfMatch=0;
			}

			if(nProfMatch==0) // first time
			{
				listProf.Add(currProfile);
				listStatus.Add(GlobalClass.US[0]);//0 refers to engine switch								
				listDt.Add(DateTime.Now.ToString());
				listNode.Add(Environment.MachineName);
				listUser.Add(currUser);									
			}
			
			StreamWriter writeEnLogFile = new StreamWriter(fOutput);
			writeEnLogFile.WriteLine(1);
			writeEnLogFile.WriteLine(String.Join(";",listProf.ToArray()));
			writeEnLogFile.WriteLine(String.Join(";",listStatus.ToArray()));
			writeEnLogFile.WriteLine(String.Join(";",listDt.ToArray()));
			writeEnLogFile.WriteLine(String.Join(";",listNode.ToArray()));
			writeEnLogFile.WriteLine(String.Join(";",listUser.ToArray()));
			writeEnLogFile.Close();

			// Removes the profile from EnFlag before starting the helper, so
			// setEnableProfileOnReboot and this method pass a profile between the two files.
			removeEnFlagProfile();
			ProcessStartInfo start = new ProcessStartInfo(GlobalVariable.ACTIVEPATH + "\\isSEN.exe");
			start.CreateNoWindow=true;
			start.UseShellExecute=false;
			start.WorkingDirectory=GlobalVariable.ACTIVEPATH;
			start.Arguments="EngineDisabled";
			Process p3 = Process.Start(start);

			// Cleared only after everything above succeeded; a failure leaves the flag set, so the
			// next call tries again.
			GlobalVariable.engineStatusChanged = false;
			
		}
		catch(Exception )
		{
						
		}			
	}

	/// <summary>
	/// Reverses setEnableProfileOnReboot: removes the first exact match of the profile name from
	/// the EnFlag list and writes "0" when the list becomes empty. For example "1" / "A" with
	/// profile A becomes "0".
	/// </summary>
	public void removeEnFlagProfile()
	{
		List<string> listEnProf = new List<string> {};		
		string strFlagEn, strDataEn;
		int nProfIndex = -1;

		string strCurrProfile 	= GlobalVariable.profileName;
		string sfilepath 		= GlobalVariable.AppPath+"EnFlag";

		if(File.Exists(sfilepath)) // if EnFlag file exists
		{
			StreamReader srFlagEnLog = new StreamReader(sfilepath);
			try
			{
				if((strFlagEn = srFlagEnLog.ReadLine() ) != null) // flag status: 0 = off and 1 = on
				{						
					if (strFlagEn=="1")
					{
						if((strDataEn = srFlagEnLog.ReadLine() ) != null)
						{
							listEnProf.AddRange(strDataEn.Split(';'));
						}

						for(int i=0;i<listEnProf.Count;i++)
						{
							if(strCurrProfile.Equals(listEnProf[i]))
							{
								nProfIndex=i;
								break;
							}
						}
					}
				}
			}
			catch
			{
				
			}
			srFlagEnLog.Close();
		}

		// If the file was missing or its flag was "0", the list is empty and the file is rewritten
		// as "0".
		if(nProfIndex >= 0)
		{
			listEnProf.RemoveAt(nProfIndex);
		}

		StreamWriter swFlagEnLog = new StreamWriter(sfilepath);
		
		if(listEnProf.Count>0)
		{
			swFlagEnLog.WriteLine("1");
			swFlagEnLog.WriteLine(String.Join(";",listEnProf.ToArray()));		
		}
		else
		{
			swFlagEnLog.WriteLine("0");			
		}
		
		swFlagEnLog.Close();
	}
	////////////////////////////////////////////////////////////////////////
	public ArrayList ListUsersInServer()
	{
		ArrayList userNames = new ArrayList();
		
		try
		{

			using (DirectoryEntry directory = new DirectoryEntry("WinNT://" + Environment.MachineName + ",computer"))
			{
				
				try
				{
					directory.Children.SchemaFilter.Add("user");
					int i=0;
					foreach (DirectoryEntry child in directory.Children)
					{
							
						// Matching is a case-sensitive StartsWith, so an account whose name only
						// differs in letter case from a listed prefix is still kept.
						if(!child.Name.StartsWith("ASPNET") && !child.Name.StartsWith("IUSR") && !child.Name.StartsWith("IWAM") 
							&& !child.Name.StartsWith("VUSR") && !child.Name.StartsWith("SUPPORT_") && !child.Name.StartsWith("HelpAssistant")
							&& !child.Name.StartsWith("SQLDeb"))
						{
							userNames.Add(child.Name);
							// An index past the end of LocalUser throws into the inner catch,
							// which ends the scan and returns the names collected so far.
							GlobalVariable.LocalUser[i] = child.Name;
							i++;
						}

					}

				  
				}
				catch (Exception )
				{
				}
			}
		}
		catch (Exception )
		{
		}
		return userNames;
	}

	public string getComputerID1() 
	{
		string strMacAddresses = "";
		return strMacAddresses;
	}

	/// <summary>
	/// Shows the native machine id from GetIdNew in a message box and returns nothing.
	/// </summary>
	public void getComputerID() 
	{
		string strOutput = GetIdNew();
		MessageBox.Show(strOutput);
	}

	/// <summary>
	/// Applies return3EValue to the value and then converts the result with
	/// DN_HexSymbols.HexSymbols; each form field in sLogin and ChangePC goes through this.
	/// </summary>
	public string encodeValue(string value)
	{
		value = return3EValue(value);
		DN_HexSymbols dnhs = new DN_HexSymbols();

		value = dnhs.HexSymbols(value);

		return value;
	}

	/// <summary>
	/// Unlike FileIsLocked, this opens with FileMode.Open and treats any exception as in use, so a
	/// missing or unreadable file also returns true.
	/// </summary>
	public bool isFileBeingUsed(string fileLoc)
	{
		FileStream fs = null;
		try
		{
			fs = File.Open(fileLoc,FileMode.Open,FileAccess.Read, FileShare.None);
		}
		catch (Exception )
		{
			if (fs != null)
				fs.Close();
			return true;
		}
            

		fs.Close();


		return false;
	}

	/// <summary>
	/// Returns true only when the loose file path\fileName and the entry of the same name inside
	/// path + binFile have equal MD5 hashes, both formatted by BitConverter as dash-separated hex.
	/// The archive must exist, since opening it throws otherwise.
	/// </summary>
	public bool CompareSettings(String fileName, Object path, String binFile)
	{
		MD5CryptoServiceProvider MD5S = new MD5CryptoServiceProvider();
		
		FileStream fsOriginal = new FileStream(path.ToString() + "\\" + fileName, FileMode.Open, FileAccess.Read);

		byte[] hashedBytes = MD5S.ComputeHash(fsOriginal);

		String hashedOriginal = BitConverter.ToString(hashedBytes);

		String hashedZIP = "";
		

		ZipFile zF = new ZipFile(path + "\\" + binFile); //define a file
		zF.Password = GlobalClass.getNameofUser;
		ZipEntry zipEntry = zF.GetEntry(fileName);
		// An entry not yet in the archive compares as changed.
		if (zipEntry != null)
		{
			Stream xStream = zF.GetInputStream(zipEntry);

			hashedBytes = MD5S.ComputeHash(xStream);
			hashedZIP = BitConverter.ToString(hashedBytes);
			xStream.Close();
		}
		zF.Close();

		fsOriginal.Close();

		// When the entry is missing, hashedZIP stays empty and cannot equal a formatted hash, so
		// the result is false.
		if(hashedOriginal == hashedZIP)
		{
			
			return true;
		}
		else
		{
			return false;
		}
	}

	/// <summary>
	/// Writes one "n a" line per set category flag to bcl_&lt;profile&gt;.bin, for example bCat2
	/// and bCat5 give "2 a" and "5 a". It then clears every flag and stores the file in
	/// settings.bin only if it changed, with the same 123 rule as SaveSettings.
	/// </summary>
	public bool saveCategories(int source)
	{
		string str = GlobalClass.readRegistry("Zenveno","ActivePath").ToString();
		String fOutput = "bcl_"+ GlobalVariable.profileName.Trim() + ".bin";

		StreamWriter outfile = new StreamWriter(str + "\\" + fOutput);

		if(GlobalVariable.bCat1 == true)
		{
			outfile.WriteLine("1 a");
		}
		if(GlobalVariable.bCat2 == true)
		{
			outfile.WriteLine("2 a");
		}
		if(GlobalVariable.bCat3 == true)
		{
			outfile.WriteLine("3 a");
		}
		if(GlobalVariable.bCat4 == true)
		{
			outfile.WriteLine("4 a");
		}
		if(GlobalVariable.bCat5 == true)
		{
			outfile.WriteLine("5 a");
		}
		if(GlobalVariable.bCat6 == true)
		{
			outfile.WriteLine("6 a");
		}
		if(GlobalVariable.bCat7 == true)
		{
			outfile.WriteLine("7 a");
		}
		if(GlobalVariable.bCat8 == true)
		{
			outfile.WriteLine("8 a");
		}
		if(GlobalVariable.bCat9 == true)
		{
			outfile.WriteLine("9 a");
		}
		if(GlobalVariable.bCat10 == true)
		{
			outfile.WriteLine("10 a");
		}
		if(GlobalVariable.bCat11 == true)
		{
			outfile.WriteLine("11 a");
		}
		if(GlobalVariable.bCat12 == true)
		{
			outfile.WriteLine("12 a");
		}
		if(GlobalVariable.bCat13 == true)
		{
			outfile.WriteLine("13 a");
		}

		if(GlobalVariable.UserDefinedCategory == true)
		{
			outfile.WriteLine("14 a");
		}

		outfile.Close();


		// All fourteen flags are reset after writing, so the in-memory categories stay false until
		// getDatas reloads them.
		GlobalVariable.bCat1=false;
		GlobalVariable.bCat2=false;
		GlobalVariable.bCat3=false;
		GlobalVariable.bCat4=false;
		GlobalVariable.bCat5=false;
		GlobalVariable.bCat6=false;
		GlobalVariable.bCat7=false;
		GlobalVariable.bCat9=false;
		GlobalVariable.bCat10=false;
		GlobalVariable.bCat11=false;
		GlobalVariable.bCat12=false;
		GlobalVariable.bCat8=false;
		GlobalVariable.bCat13 =	false;

		GlobalVariable.UserDefinedCategory=false;

		AKFunc AKF =  new AKFunc();

		if(!AKF.CompareSettings(fOutput, str,"\\settings.bin"))
		{
			if(source != 123)
				AKF.SimonAddToZip(fOutput, str, "\\settings.bin");

			return true;
		}
		else
		{
			File.Delete(str + "\\" + fOutput);
			return false;
		}
	}

	/// <summary>
	/// Hashes the UTF-16 little-endian bytes of input and returns 32 lowercase hex digits; the same
	/// text hashed as UTF-8 elsewhere would give a different result.
	/// </summary>
	public string CalculateMD5Hash(string input)
{
	// step 1, calculate MD5 hash from input
	MD5 md5 = System.Security.Cryptography.MD5.Create();
	byte[] inputBytes = System.Text.Encoding.Unicode.GetBytes(input);
	byte[] hash = md5.ComputeHash(inputBytes);

	// step 2, convert byte array to hex string
	StringBuilder sb = new StringBuilder();
	for (int i = 0; i < hash.Length; i++)
	{
		sb.Append(hash[i].ToString("x2"));
	}

	return sb.ToString();
}

	/// <summary>
	/// Returns true as soon as any running process is named firefox, iexplore or netscape, compared
	/// in lower case against names that have no ".exe" extension. Returns false when none match or
	/// the scan throws.
	/// </summary>
	public bool checkBrowsersRunning()
	{
		Process[] processlist = Process.GetProcesses();
		string currProcessName = "";
		string[] blackProcessList = {"firefox", "iexplore", "netscape"};
		try
		{
			foreach(Process theprocess in processlist)
			{
				currProcessName = theprocess.ProcessName;
				
				for(int k=0; k< blackProcessList.Length;k++)
				{
					if(currProcessName.ToLower().Equals(blackProcessList[k]))
					{
						return true;
					}
				}
			}
		}
		catch
		{
		}
		return false;
	}
}
}
