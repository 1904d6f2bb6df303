/*
 * Encrypts strings to Base64 text with DES and decrypts them back, passing the bytes through a
 * CryptoStream that writes into a MemoryStream. The key and IV are the same for every instance, so
 * text encrypted by one Security object decrypts with any other.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace FentaRen
{
    public class Security
    {
        private byte[] key; 
        private byte[] IV = { 0x12, 0x34, 0x56, 0x78, 0x90, 0xAB, 0xCD, 0xEF }; 
        private string sEncryptionKey = "CHANGEME"; 

        public Security()
        {
            // DES takes an 8-byte key, so the UTF-8 encoding of sEncryptionKey must give exactly 8
            // bytes, or CreateEncryptor and CreateDecryptor throw.
            key = Encoding.UTF8.GetBytes(sEncryptionKey); 
        }

        public string EncryptString(string sStringToEncrypt)
        {
            string sEncrypted = string.Empty; 

            using (DESCryptoServiceProvider desCrypto = new DESCryptoServiceProvider())
            {
                byte[] byteArray = Encoding.UTF8.GetBytes(sStringToEncrypt);
                
                // Create the stream.
                using (MemoryStream ms = new MemoryStream())
                {
                    // Create the encoder to write to the stream.
                    using(CryptoStream crypto = new CryptoStream(ms, desCrypto.CreateEncryptor(key, IV), CryptoStreamMode.Write))
                    {
                        crypto.Write(byteArray, 0, byteArray.Length);
                        // FlushFinalBlock must run before ms.ToArray so that the padded last block
                        // is included: with the default PKCS7 padding, 5 input bytes give 8 output
                        // bytes, which is 12 Base64 characters.
                        crypto.FlushFinalBlock();
                        sEncrypted = Convert.ToBase64String(ms.ToArray());                        
                        ms.Close();
                        crypto.Close();
                    }
                }
            }

            return sEncrypted; 
        }

        public string DecryptString(string sStringToDecrypt)
        {
            var sDecryptedString = string.Empty;

            // An empty string returns empty without decrypting. A null argument throws here on
            // Length, and text that is not valid Base64, or was not made with this key and IV,
            // throws from FromBase64String or FlushFinalBlock.
            if (sStringToDecrypt.Length > 0)
            {
                using (DESCryptoServiceProvider desCrypto = new DESCryptoServiceProvider())
                {
                    byte[] byteArray = Convert.FromBase64String(sStringToDecrypt);

                    using (MemoryStream ms = new MemoryStream())
                    {
                        // Create the decoder to write to the stream.
                        using (CryptoStream crypto = new CryptoStream(ms, desCrypto.CreateDecryptor(key, IV), CryptoStreamMode.Write))
                        {
                            crypto.Write(byteArray, 0, byteArray.Length);
                            crypto.FlushFinalBlock();
                            sDecryptedString = Encoding.UTF8.GetString(ms.ToArray());
                            ms.Close();
                            crypto.Close();
                        }
                    }
                }

            }

            return sDecryptedString;

        }

        
    }
}
