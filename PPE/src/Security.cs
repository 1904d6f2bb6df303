/*
 * Turns a string into Base64 text with DES and back. Both methods share one key built from the
 * UTF-8 bytes of a fixed string and one fixed IV. EncryptString writes UTF-8 bytes through an
 * encrypting CryptoStream into memory and Base64-encodes the result. DecryptString runs that path
 * in reverse, so text only round-trips between instances holding the same key and IV.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace FentaRen
{
    public class Security
    {
        private byte[] key;

        /// <summary>
        /// DES uses an 8-byte IV; the same one serves encryption and decryption.
        /// </summary>
        private byte[] IV = { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };

        private string sEncryptionKey = "CHANGEME";

        public Security()
        {
            // DES needs an 8-byte key, so sEncryptionKey must encode to exactly 8 UTF-8 bytes or
            // the CreateEncryptor and CreateDecryptor calls throw.
            key = Encoding.UTF8.GetBytes(this.sEncryptionKey);
        }

        /// <summary>
        /// An empty input still yields one 8-byte padding block, encoded as 12 Base64 characters.
        /// Equal inputs always give equal outputs.
        /// </summary>
        public string EncryptString(string sStringToEncrypt)
        {
            string sResult = String.Empty;

            using (DESCryptoServiceProvider doEncryption = new DESCryptoServiceProvider())
            {
                byte[] inputBytes = Encoding.UTF8.GetBytes(sStringToEncrypt);

                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, doEncryption.CreateEncryptor(key, IV), CryptoStreamMode.Write))
                    {
                        cs.Write(inputBytes, 0, inputBytes.Length);
                        // Must run before ToArray, or the final padded block is missing from the
                        // output.
                        cs.FlushFinalBlock();

                        sResult = Convert.ToBase64String(ms.ToArray());
                        ms.Close();
                        cs.Close();
                    }
                }
            }

            return sResult;
        }

        public string DecryptString(string sStringToDecrypt)
        {
            string sResult = String.Empty;

            // An empty string returns empty without decrypting, and null throws here. Non-Base64
            // input throws FormatException, and a wrong key or damaged data throws
            // CryptographicException.
            if (sStringToDecrypt.Length > 0)
            {
                using (DESCryptoServiceProvider doEncryption = new DESCryptoServiceProvider())
                {
                    byte[] inputBytes = Convert.FromBase64String(sStringToDecrypt);

                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (CryptoStream cs = new CryptoStream(ms, doEncryption.CreateDecryptor(key, IV), CryptoStreamMode.Write))
                        {
                            cs.Write(inputBytes, 0, inputBytes.Length);
                            cs.FlushFinalBlock();
                            sResult = Encoding.UTF8.GetString(ms.ToArray());
                            ms.Close();
                            cs.Close();
                        }
                    }
                }
            }

            return sResult;
        }
    }
}
