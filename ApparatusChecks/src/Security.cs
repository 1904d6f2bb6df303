/*
 * Turns strings into Base64 DES ciphertext and back, using a key and IV held by the instance. Both
 * methods use the same key and IV, so DecryptString reverses EncryptString only for text produced
 * with the same key string. Text is read and returned as UTF-8.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace FentaRen
{
	public class Security
	{
		private byte[] key;
		private byte[] IV = { 0x12, 0x34, 0x56, 0x78, 0x90, 0xab, 0xcd, 0xef };
		private string sEncryptionKey = "CHANGEME";

		public Security()
		{
			// The key is taken once, as the UTF-8 bytes of sEncryptionKey, and reused by every
			// call.
			key = Encoding.UTF8.GetBytes( sEncryptionKey );
		}

		public string EncryptString(string sStringToEncrypt)
		{
			string sRtn = string.Empty;
			byte[] input = Encoding.UTF8.GetBytes( sStringToEncrypt );
			using( var alg = new DESCryptoServiceProvider() )
			using( var m = new MemoryStream() )
			using( var encryptor = new CryptoStream( m, alg.CreateEncryptor( key, IV ), CryptoStreamMode.Write ) )
			{
				encryptor.Write( input, 0, input.Length );
				// FlushFinalBlock writes the padded last block into the memory stream, so reading
				// m before it would miss that block.
				encryptor.FlushFinalBlock();

				sRtn = Convert.ToBase64String( m.ToArray() );
				m.Close();
				encryptor.Close();
			}

			return sRtn;
		}

		public string DecryptString(string sStringToDecrypt)
		{
			string sRtn = string.Empty;

			// Empty input returns an empty string without decrypting, and null input throws at the
			// Length check.
			if( sStringToDecrypt.Length > 0 )
			{
				using( var alg = new DESCryptoServiceProvider() )
				{
					byte[] encrypted = Convert.FromBase64String( sStringToDecrypt );
					using( var m = new MemoryStream() )
					using( var decryptor = new CryptoStream( m, alg.CreateDecryptor( key, IV ), CryptoStreamMode.Write ) )
					{
						decryptor.Write( encrypted, 0, encrypted.Length );
						decryptor.FlushFinalBlock();
						sRtn = Encoding.UTF8.GetString( m.ToArray() );
						m.Close();
						decryptor.Close();
					}
				}
			}

			return sRtn;
		}
	}
}
