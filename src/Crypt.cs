/*
 * Turns a string into DES-encrypted bytes and back, with both methods sharing one fixed key and
 * IV, so DecryptText reverses only output made by EncryptText. On any failure, null input
 * included, each returns null instead of throwing.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace Videola
{
    class Crypt
    {
        static readonly byte[] key = { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
        static readonly byte[] iv  = { 0x08, 0x07, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01 };

        private Crypt()
        {
        }

        public static byte[] EncryptText(string data)
        {
            try
            {
                MemoryStream ms = new MemoryStream();
                DES desProvider = DES.Create();

                CryptoStream cs = new CryptoStream(ms,
                   desProvider.CreateEncryptor(key, iv), CryptoStreamMode.Write);
                byte[] byData = new UTF8Encoding().GetBytes(data);
                cs.Write(byData, 0, byData.Length);
                // Writes the padded final block, and must run before ms.ToArray(). DES works in
                // 8-byte blocks, so 5 UTF-8 bytes become 8 and 8 bytes become 16.
                cs.FlushFinalBlock();
                byte[] crypted = ms.ToArray();
                cs.Close();
                ms.Close();
                return crypted;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static string DecryptText(byte[] data)
        {
            try
            {
                MemoryStream ms = new MemoryStream(data);
                DES desProvider = DES.Create();
                CryptoStream cs = new CryptoStream(ms, 
                    desProvider.CreateDecryptor(key, iv), CryptoStreamMode.Read);
                // Sized to the ciphertext, which is at least as long as the plaintext; bytes left
                // unfilled stay zero and decode as U+0000 characters.
                byte[] byData = new byte[data.Length];
                cs.Read(byData, 0, byData.Length);
                return new UTF8Encoding().GetString(byData) ;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
