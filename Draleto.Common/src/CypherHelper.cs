/*
 * Hashing helpers, plus encryption of strings with Windows DPAPI and conversions between string
 * and SecureString.
 */
using System;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace Draleto.Common
{
	public class CypherHelper
	{
		/// <summary>
		/// SHA-512 over ASCII bytes, so non-ASCII characters hash as '?'.
		/// </summary>
		public static byte[] CypherString(string orginal)
		{
			using (var sha512 = SHA512.Create())
			{
				var bytes = Encoding.ASCII.GetBytes(orginal);
				return sha512.ComputeHash(bytes);
			}
		}

		/// <summary>
		/// ASCII decoding turns every hash byte above 127 into '?', so the result cannot be turned
		/// back into the hash bytes.
		/// </summary>
		public static string CypherStringAsString(string orginal)
		{
			return Encoding.ASCII.GetString(CypherString(orginal));
		}

		private static readonly byte[] entropy = Encoding.Unicode.GetBytes("DRALETO.COMMON");

		/// <summary>
		/// CurrentUser scope means only the same Windows user can decrypt. Decrypting also needs
		/// the same entropy bytes.
		/// </summary>
		public static string EncryptString(System.Security.SecureString input)
		{
			byte[] encryptedData = ProtectedData.Protect(
				Encoding.Unicode.GetBytes(ToInsecureString(input)),
				entropy,
				DataProtectionScope.CurrentUser);
			return Convert.ToBase64String(encryptedData);
		}

		/// <summary>
		/// Any failure, including bad Base64, returns an empty SecureString instead of throwing.
		/// </summary>
		public static SecureString DecryptString(string encryptedData)
		{
			try
			{
				byte[] decryptedData = ProtectedData.Unprotect(
					Convert.FromBase64String(encryptedData),
					entropy,
					DataProtectionScope.CurrentUser);
				return ToSecureString(Encoding.Unicode.GetString(decryptedData));
			}
			catch
			{
				return new SecureString();
			}
		}

		public static SecureString ToSecureString(string input)
		{
			SecureString secure = new SecureString();
			foreach (char c in input)
			{
				secure.AppendChar(c);
			}
			secure.MakeReadOnly();
			return secure;
		}

		public static string ToInsecureString(SecureString input)
		{
			string returnValue = string.Empty;
			// ZeroFreeBSTR wipes the unmanaged copy even if the conversion throws.
			IntPtr ptr = System.Runtime.InteropServices.Marshal.SecureStringToBSTR(input);
			try
			{
				returnValue = System.Runtime.InteropServices.Marshal.PtrToStringBSTR(ptr);
			}
			finally
			{
				System.Runtime.InteropServices.Marshal.ZeroFreeBSTR(ptr);
			}

			return returnValue;
		}

		/// <summary>
		/// SHA-256 of UTF-8 bytes, returned as 64 uppercase hex characters.
		/// </summary>
		public static string GetHash(string inputString)
		{
			using (HashAlgorithm algorithm = SHA256.Create())
			{
				byte[] array = algorithm.ComputeHash(Encoding.UTF8.GetBytes(inputString));
				StringBuilder sb = new StringBuilder();

				foreach (byte b in array)
				{
					sb.Append(b.ToString("X2"));
				}
				return sb.ToString();
			}
		}
	}
}
