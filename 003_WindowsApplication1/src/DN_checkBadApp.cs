/*
 * Reads two flag lines for the current profile, taken from a loose file in ACTIVEPATH if one
 * exists, and otherwise from a matching entry in the password-protected settings.bin zip.
 * killBadApp returns true when either line is not "0". It returns false when both lines are "0" or
 * when any step throws.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using System.Windows.Forms;

namespace WindowsApplication1
{
    class DN_checkBadApp
    {
        /// <summary>
        /// Static fields shared across calls; after killBadApp returns they still hold the last
        /// file name and lines it read.
        /// </summary>
        static string fileName;
        static string P2P;
        static string IM;

        public static bool killBadApp()
        {
            StreamReader tr = null;
            StreamReader tr1 = null;
            try
            {
                fileName = "bapp_s_" + GlobalVariable.profileName + ".bin";

                if (!File.Exists(GlobalVariable.ACTIVEPATH + "\\" + fileName))
                {
                    FileStream fs = new FileStream(GlobalVariable.ACTIVEPATH + "\\settings.bin", FileMode.Open, FileAccess.Read);
                    ZipInputStream zipIn = new ZipInputStream(fs);
                    tr = new StreamReader(zipIn);
                    // The password is assigned before the first GetNextEntry call. tr reads lines
                    // from whichever entry is current.
                    zipIn.Password = GlobalClass.getNameofUser;
                    ZipEntry Theentry;
                    while ((Theentry = zipIn.GetNextEntry()) != null)
                    {
                        if (Theentry.Name == fileName)
                        {
                            P2P = tr.ReadLine();
                            IM = tr.ReadLine();
                            if (P2P == "0")
                            {
                                if (IM == "0")
                                { return false; }
                                else { return true; }
                            }
                            else { return true; }
                        }
                    }
                }


                // This is also reached when the zip has no matching entry. The file is still
                // missing then, so the constructor throws and the catch returns false.
                tr1 = new StreamReader(GlobalVariable.ACTIVEPATH + "\\" + fileName);
                P2P = tr1.ReadLine();
                IM = tr1.ReadLine();
                
                // A missing line reads as null, which is not "0", so it gives true.
                if (P2P == "0")
                {
                    if (IM == "0")
                    { return false; }
                    else { return true; }
                }
                else { return true; }


            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (tr != null)
                    tr.Close();
                if (tr1 != null)
                    tr1.Close();
            }
        }
    }
}
