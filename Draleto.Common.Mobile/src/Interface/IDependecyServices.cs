/*
 * Declares the platform services that shared mobile code relies on: keyed value storage, version
 * and identifier lookups, file saving and token reload.
 */
using System;
using System.IO;
using System.Threading.Tasks;

namespace Draleto.Common.Mobile.Interface
{
    public interface IDependecyServices
    {
        /// <summary>
        /// The caller passes a TypeCode with the key to say what type it expects back.
        /// </summary>
        object GetValueForKey(string key, TypeCode type);

        Task SaveValueForKey(string key, object value);

        Task RemoveKey(string key);

        string GetVersion();

        string GetFileDirectory { get; }

        string GetOSVersion();

        Task ReloadFCMToken();

        Task<string> SaveFileToDisk(Stream pdfStream, string fileName);

        void KillAppForDectectedRooting();

        string GetIdentifier();
    }
}
