/*
 * Computes MD5 digests of a string, a file or a byte array. The file and array versions return the
 * digest as lowercase hex text, and the string version returns raw bytes.
 */
using UnityEngine;
using System.IO;
using System.Security.Cryptography;
using System.Text;


public class Md5Helper
{
	public static byte[] getMd5Hash(string input)
	{
		using (MD5 md5Hasher = System.Security.Cryptography.MD5.Create())
		{
			// Encoding.Default depends on the platform, so the same string can produce different
			// bytes, and so a different hash, on different systems.
			byte[] data = md5Hasher.ComputeHash(Encoding.Default.GetBytes(input));
		
			return data;
		}
	}
	
	public static string GetFileMd5String(string filePath) 
	{
		if (!File.Exists(filePath))
		{
			// A missing file yields an empty string rather than an exception, so callers must
			// treat empty as "no file".
			return string.Empty;
		}

		StringBuilder sb = new StringBuilder();
		using (MD5 md5Hasher = System.Security.Cryptography.MD5.Create())
		{
			using (FileStream fs = File.OpenRead(filePath))
			{
				byte[] data = md5Hasher.ComputeHash(fs);
				foreach (byte t in data)
				{
					// The x2 format writes each byte as two lowercase hex digits, so the 16-byte
					// digest becomes 32 characters; for example, 10 becomes 0a.
					sb.Append(t.ToString("x2"));
				}
			}
		}
		return sb.ToString();
	}

	public static string GetByteMd5String(byte[] srcArr)
	{
		StringBuilder sb = new StringBuilder();
		using (MD5 md5Hasher = System.Security.Cryptography.MD5.Create())
		{
			byte[] data = md5Hasher.ComputeHash(srcArr);
			foreach (byte t in data)
			{
				sb.Append(t.ToString("x2"));
			}
		}
		return sb.ToString();
	}
}
