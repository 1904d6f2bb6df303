/*
 * Encrypts and decrypts strings with DES: text becomes UTF-8 bytes, passes through a CryptoStream
 * over a MemoryStream, and is returned as Base64, and DecryptString runs the same pipeline in
 * reverse. Both directions use the key built in the constructor from sEncryptionKey and the fixed
 * IV, so values round-trip only while those two stay unchanged.
 */
using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace FentaRen
{
    public class Security
    {
        #region Member Variables
        private byte[] key;
        /// <summary>
        /// DES works on 8-byte blocks, so this IV must stay exactly 8 bytes long; every call reuses
        /// it.
        /// </summary>
        private byte[] IV = { 18, 52, 86, 120, 144, 171, 205, 239 };
        private string sEncryptionKey = "CHANGEME";
        #endregion

        /// <summary>
        /// default constructor
        /// </summary>
        public Security()
        {
            // DES needs an 8-byte key, so sEncryptionKey must encode to exactly 8 UTF-8 bytes.
            // Non-ASCII characters take more than one byte, and a wrong length makes
            // CreateEncryptor or CreateDecryptor throw.
            key = UTF8Encoding.UTF8.GetBytes(sEncryptionKey);
        }  // End Security


        /// <summary>
        /// Encrypt the passed in string
        /// </summary>
        /// <param name="sStringToEncrypt">String to encrypt</param>
        /// <returns>Base64 encoded encrypted string</returns>
        public string EncryptString(string sStringToEncrypt)
        {
            string sEncryptedString = string.Empty;

            using (DESCryptoServiceProvider cryptography = new DESCryptoServiceProvider())
            {
                byte[] byteString = UTF8Encoding.UTF8.GetBytes(sStringToEncrypt);

                using (MemoryStream mStream = new MemoryStream())
                {
                    using (CryptoStream cStream = new CryptoStream(mStream, cryptography.CreateEncryptor(key, IV), CryptoStreamMode.Write))
                    {
                        cStream.Write(byteString, 0, byteString.Length);
                        // Pads and writes the last block before the buffer is read, rounding up to
                        // the next multiple of 8 bytes. For example, 0 or 5 input bytes give 8
                        // bytes (12 Base64 characters), and 8 bytes give 16 (24 characters).
                        cStream.FlushFinalBlock();
                        sEncryptedString = Convert.ToBase64String(mStream.ToArray());

                        mStream.Close();
                        cStream.Close();
                    }  // using
                }  // using
            }  // using

            return sEncryptedString;
        }  // End EncryptString


        /// <summary>
        /// Decrypt the passed in string
        /// </summary>
        /// <param name="sStringToDecrypt">String to decrypt</param>
        /// <returns>Decrypted string</returns>
        public string DecryptString(string sStringToDecrypt)
        {
            string sDecryptedString = string.Empty;

            // Only an empty input skips decryption and returns empty. A null input throws at this
            // check, and text that is not Base64 throws FormatException below.
            if (sStringToDecrypt.Length > 0)
            {
                using (DESCryptoServiceProvider cryptography = new DESCryptoServiceProvider())
                {
                    byte[] byteString = Convert.FromBase64String(sStringToDecrypt);

                    using (MemoryStream mStream = new MemoryStream())
                    {
                        using (CryptoStream cStream = new CryptoStream(mStream, cryptography.CreateDecryptor(key, IV), CryptoStreamMode.Write))
                        {
                            cStream.Write(byteString, 0, byteString.Length);
                            // Padding is removed here, so a wrong key or altered data usually
                            // surfaces as a CryptographicException at this call rather than at
                            // Write.
                            cStream.FlushFinalBlock();
                            sDecryptedString = UTF8Encoding.UTF8.GetString(mStream.ToArray());

                            mStream.Close();
                            cStream.Close();
                        }  // Using
                    }  // using
                }  // using
            }  // if

            return sDecryptedString;
        }  // End DecryptString


    }  // End Security
}
