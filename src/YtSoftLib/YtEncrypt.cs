/*
 * Encrypts strings with AES into Base64 and decrypts them back, using a 32-byte key and a 16-byte
 * IV derived once from fixed inputs, so text encrypted in one run can be decrypted in any later
 * run.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace YtSoftLib
{
	/// <summary>
	/// 文字列の暗号化・復号（AES、プログラム固有の鍵）
	/// </summary>
	public static class YtEncrypt
	{
		private static readonly byte[] key;
		private static readonly byte[] iv;

		static YtEncrypt()
		{
			Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes("YtSoftLib.YtEncrypt", Encoding.UTF8.GetBytes("RenviRen"), 1000);
			key = derive.GetBytes(32);
			// Rfc2898DeriveBytes continues its output stream between calls, so the IV is the 16
			// bytes that follow the 32-byte key.
			iv = derive.GetBytes(16);
		}

		// 暗号化して Base64 の文字列にする
		public static string EncryptString(string str)
		{
			byte[] data = Encoding.UTF8.GetBytes(str);
			using (Aes aes = Aes.Create())
			using (ICryptoTransform encryptor = aes.CreateEncryptor(key, iv)) {
				// With the Aes.Create defaults of CBC mode and PKCS7 padding, even an empty string
				// encrypts to one 16-byte block.
				return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
			}
		}

		// Base64 の暗号文字列を復号する（空文字列は空文字列のまま）
		public static string DecryptString(string str)
		{
			if (str.Length == 0) {
				return "";
			}
			byte[] data = Convert.FromBase64String(str);
			using (Aes aes = Aes.Create())
			using (ICryptoTransform decryptor = aes.CreateDecryptor(key, iv)) {
				return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
			}
		}
	}
}
