/*
 * Loads a typed configuration from three JSON files, each found by searching from the application
 * base directory up through its parent folders. LoadConfiguration deserializes the base file into
 * a new T stored in CurrentConfiguration, then sets that object's Passwords and
 * EndPointConfigurations, so callers read everything through CurrentConfiguration. Passwords still
 * marked as clear are encrypted, and the password file is rewritten before the endpoint file is
 * read. ServiceEndPoints and GetPasswordInfo then serve lookups over the loaded data.
 */
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Draleto.Common;

namespace Draleto.Common.Configuration
{
	public abstract class Configuration<T>
		where T : Configuration<T>
	{


		/// <summary>
		/// Lookup key into EndPointConfigurations. It defaults to the full type name of T, and
		/// subclasses can override it to share or rename an entry.
		/// </summary>
		protected virtual string ServiceKey
		{
			get
			{
				return typeof(T).FullName;
			}
		}
		#region Public Properties

		public List<string> ServiceEndPoints
		{
			get
			{

				if (EndPointConfigurations.ContainsKey(ServiceKey))
				{
					return EndPointConfigurations[ServiceKey];
				}
				else
				{
					throw new Exception("EndPointConfigurations missing [" + ServiceKey + "]");
				}
			}

		}

		#endregion
		#region Public Static Properties

		/// <summary>
		/// Set only by LoadConfiguration, to the object deserialized from the base file.
		/// </summary>
		public T CurrentConfiguration { get; private set; }

		public IEnumerable<CredentialDb> Passwords { get; set; }

		public Dictionary<string, List<string>> EndPointConfigurations { get; set; }

		/// <summary>
		/// Rebuilt on every access. ToDictionary throws if two credentials share a Key.
		/// </summary>
		private Dictionary<string, CredentialDb> PasswordDictionary
		{
			get
			{
				return Passwords.ToDictionary(t => t.Key);
			}
		}

		#endregion

		#region Public Methods
		public void LoadConfiguration()
		{
			try
			{

				// The base file must be read first, because every later step writes onto the
				// object it creates.
				using (var reader = new StreamReader(EvaluateFileName("DRALETOBase.Config.json")))
				{
					CurrentConfiguration = JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
				}

				using (var reader = new StreamReader(EvaluateFileName("DRALETOPassWord.Config.json")))
				{
					var readToEnd = reader.ReadToEnd();
					CurrentConfiguration.Passwords = JsonConvert.DeserializeObject<IEnumerable<CredentialDb>>(readToEnd);
				}

				var needToSave = false;
				// PassWord returns the stored text, so a clear entry is encrypted and flagged. The
				// file is saved once at the end if any entry changed.
				foreach (var passwordConfig in CurrentConfiguration.Passwords)
				{
					if (passwordConfig.IsClear)
					{
						passwordConfig.PassWord = Draleto.Common.CypherHelper.EncryptString(Draleto.Common.CypherHelper.ToSecureString(passwordConfig.PassWord));
						passwordConfig.IsClear = false;
						needToSave = true;
					}
				}

				// Called on CurrentConfiguration, so it serializes that object's freshly read
				// Passwords.
				if (needToSave)
					CurrentConfiguration.SavePassConfiguration();

				using (var reader = new StreamReader(EvaluateFileName("DRALETOEndPoints.Config.json")))
				{
					CurrentConfiguration.EndPointConfigurations = JsonConvert.DeserializeObject<Dictionary<string, List<string>>>(reader.ReadToEnd());
				}

			}
			catch (Exception ex)
			{
				LogManager.GetCurrentClassLogger().Error(ex);
				// Logs the error, then rethrows with the original stack.
				throw;
			}


		}

		/// <summary>
		/// Checks folderPath, then folderPath\CommonConfig, then repeats with the last segment
		/// dropped. Example: "C:\app\bin\" tries C:\app\bin, then C:\app, then C:\. After checking
		/// "C:\", which has one segment, it throws.
		/// </summary>
		private string EvaluateFileName(string fileName, string folderPath = null)
		{

			if (string.IsNullOrEmpty(folderPath))
			{
				return EvaluateFileName(fileName, AppDomain.CurrentDomain.BaseDirectory);
			}

			var newFileName = Path.Combine(folderPath, fileName);
			if (File.Exists(newFileName))
			{
				return newFileName;
			}

			newFileName = Path.Combine(folderPath, "CommonConfig", fileName);
			if (File.Exists(newFileName))
			{
				return newFileName;
			}


			// Splits only on backslashes, so the walk up expects Windows-style paths.
			var paths = folderPath.Split(new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
			if (paths.Length == 1)
			{
				throw new Exception("File [" + fileName + "] non trovato a partire da [" + AppDomain.CurrentDomain.BaseDirectory
					 + "] fino a [" + folderPath + "]");
			}

			var newFolderPath = string.Empty;
			for (int i = 0; i < paths.Length - 1; i++)
			{
				newFolderPath += paths[i] + "\\";
			}
			return EvaluateFileName(fileName, newFolderPath);


		}

		/// <summary>
		/// Moves the current file aside as a timestamped backup, writes Passwords as indented JSON,
		/// then deletes the backup. Errors are swallowed rather than rethrown.
		/// </summary>
		public void SavePassConfiguration()
		{
			var fileName = EvaluateFileName("DRALETOPassWord.Config.json");
			// ChangeExtension with this text gives e.g.
			// "DRALETOPassWord.Config._20240101_120000.bak".
			var backupFileName = Path.ChangeExtension(fileName, "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".bak");

			try
			{

				if (File.Exists(fileName))
				{
					File.Move(fileName, backupFileName);
				}


				using (StreamWriter outputFile = new StreamWriter(fileName))
				{
					var output = JsonConvert.SerializeObject(Passwords, Formatting.Indented);
					outputFile.Write(output);
				}

				// Reached only after the new file was fully written.
				File.Delete(backupFileName);

			}

			catch
			{
				// On failure, any partly written file is replaced by the backup, putting the
				// previous content back.
				if (File.Exists(backupFileName))
				{
					if (File.Exists(fileName))
						File.Delete(fileName);
					File.Move(backupFileName, fileName);
				}
			}
		}

		/// <summary>
		/// Returns the first credential whose Key matches exactly. When none matches, the exception
		/// message lists every known key.
		/// </summary>
		public CredentialDb GetPasswordInfo(string passwordKey)
		{
			var passwordInfo = Passwords.FirstOrDefault(t => t.Key == passwordKey);
			if (passwordInfo == null)
				throw new Exception("Chiave [" + passwordKey + "] non trovata tra le chiavi [" + string.Join("-",
				 Passwords.Select(r => "[" + r.Key + "]")) + "]");
			return passwordInfo;
		}

		#endregion

	}
}
