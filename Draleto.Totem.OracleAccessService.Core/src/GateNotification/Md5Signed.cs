/*
 * Gives derived DTOs an MD5 fingerprint of their Json.NET serialization and a ManageMyGenerics
 * override point for turning list properties into strings.
 */
using System;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;

namespace Draleto.Totem.OracleAccessService.Core.GateNotification
{
    [Serializable]
    public abstract class Md5Signed
    {
        /// <summary>
        /// Is excluded from serialization, since the getter serializes this object and would
        /// otherwise recurse into itself.
        /// </summary>
        [JsonIgnore]
        public string MD5
        {
            get
            {
                using (var md5 = System.Security.Cryptography.MD5.Create())
                {
                    // TypeNameHandling.All writes $type names, so equal values in different types
                    // hash differently.
                    var jsonString = JsonConvert.SerializeObject(this, new JsonSerializerSettings()
                    {
                        TypeNameHandling = TypeNameHandling.All
                    });

                    // ASCII turns every non-ASCII character into "?".
                    var bytes = Encoding.ASCII.GetBytes(jsonString);

                    var hash = md5.ComputeHash(bytes);
                    // Gives 16 bytes as uppercase hex pairs joined by hyphens, 47 characters in
                    // all.
                    return BitConverter.ToString(hash);
                }
            }
        }

        protected virtual string ManageMyGenerics(PropertyInfo item)
        {
            throw new NotSupportedException();
        }
    }
}
