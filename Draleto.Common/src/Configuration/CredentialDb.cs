/*
 * One named credential. Its password is kept in a SecureString and read back as stored text or as
 * decrypted plain text.
 */
using Newtonsoft.Json;
using System;
using System.Security;


namespace Draleto.Common.Configuration
{
	public class CredentialDb
	{
		private SecureString securePassword;

		public bool IsClear { get; set; }

		public string Key { get; set; }

		public string UserName { get; set; }

		public string PassWord
		{
			get
			{
				return CypherHelper.ToInsecureString(securePassword);
			}
			set
			{
				securePassword = CypherHelper.ToSecureString(value);
			}
		}

		/// <summary>
		/// Excluded from JSON so the decrypted value is never written to the password file. If
		/// DecryptString fails it returns an empty value, which ends up in the throw below.
		/// </summary>
		[JsonIgnore]
		public string PasswordClear
		{
			get
			{
				if (IsClear)
					return CypherHelper.ToInsecureString(securePassword);

				var ret = CypherHelper.ToInsecureString(CypherHelper.DecryptString(PassWord));

				if (!string.IsNullOrEmpty(ret))
				{
					return ret;
				}
				throw new Exception("Invalid Password Configuration [" + this.Key + "]");
			}
		}

		public string DomainOrSchema { get; set; }
	}
}
