/*
 * Encrypts and decrypts strings with Triple DES in ECB mode and zero padding, using a key derived
 * from a seed string. Both methods hash the seed's ASCII bytes with MD5SUM and use the first 24
 * hex characters as the 24-byte key, so the same seed gives the same key in both directions.
 * Encrypted output is Base64 text, and decrypt3des reverses that encoding before decrypting. When
 * an exception is caught, each method returns its input unchanged instead of throwing.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace WindowsService
{
    public class AES
    {
        public AES()
        {
        }

        public string encrypt3des(string input, string key_seed)
        {
            try
            {
                // MD5SUM returns 32 hex characters; keeping 24 gives 24 bytes, a 192-bit Triple
                // DES key. Hex digits encode to the same bytes in UTF-8 and ASCII, so this key
                // matches the one built in decrypt3des.
                String Key24Bytes = MD5SUM(ASCIIEncoding.ASCII.GetBytes(key_seed)).Substring(0, 24);
                UTF8Encoding objUTF8 = new UTF8Encoding();

                TripleDES des = TripleDES.Create();
                // Zero padding fills the last 8-byte block with zero bytes, which decrypt3des
                // strips with TrimEnd('\0').
                des.Padding = PaddingMode.Zeros;
                des.Mode = CipherMode.ECB;
                des.Key = objUTF8.GetBytes(Key24Bytes);
                des.GenerateIV();
                MemoryStream mStream = new System.IO.MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream,
                    des.CreateEncryptor(),
                    CryptoStreamMode.Write);
                cStream.Write(objUTF8.GetBytes(input), 0, objUTF8.GetByteCount(input));
                // Writes the padded final block into mStream; reading the array before this would
                // lose the last block.
                cStream.FlushFinalBlock();


                byte[] data = mStream.ToArray();
                mStream.Close();
                cStream.Close();
                return Convert.ToBase64String(data, 0, data.GetLength(0)).Trim();
            }
            catch (CryptographicException ce)
            {
                return input;
            }
        }


        public String decrypt3des(String input, String key_seed)
        {
            String Key24Bytes = MD5SUM(ASCIIEncoding.ASCII.GetBytes(key_seed)).Substring(0, 24);
            try
            {

                ASCIIEncoding objASCII = new ASCIIEncoding();

                TripleDES des = TripleDES.Create();
                des.Padding = PaddingMode.Zeros;
                des.Mode = CipherMode.ECB;
                des.Key = objASCII.GetBytes(Key24Bytes);


                byte[] data = Convert.FromBase64String(input);
                MemoryStream memoryStream = new MemoryStream(data, 0, data.Length);
                ICryptoTransform decryptoTransform = des.CreateDecryptor();
                CryptoStream cryptoStream =
                   new CryptoStream(memoryStream,
                     decryptoTransform,
                     CryptoStreamMode.Read);

                // Read the decrypted bytes from the decrypting stream
                // and place them in a string.
                StreamReader objStreamReader = new StreamReader(cryptoStream);
                // Removing trailing '\0' undoes the zero padding, but it also drops any null
                // characters that ended the original text.
                return objStreamReader.ReadToEnd().TrimEnd('\0');
            }
            catch (CryptographicException ce)
            {
                return input;
            }
            catch (Exception ex)
            {
                // Covers failures outside the crypto layer, such as a FormatException from input
                // that is not valid Base64.
                return input;
            }
        }


        private static string MD5SUM(byte[] FileOrText)
        {
            var md5CSP = new MD5CryptoServiceProvider();
            byte[] result = md5CSP.ComputeHash(FileOrText);
            // BitConverter gives pairs like "9E-10-..."; removing dashes and lowering case leaves
            // 32 lowercase hex characters.
            return BitConverter.ToString(result).Replace("-", "").ToLower();
        }



    }
}
