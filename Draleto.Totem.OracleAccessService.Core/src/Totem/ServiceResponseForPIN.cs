using System.Runtime.Serialization;
using Draleto.Totem.OracleAccessService.Core.Model;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    /// <summary>
    ///     Description: Estende la Response di base con un campo per la verifica PIN<br />
    /// </summary>
    [DataContract]
    public class ServiceResponseForPIN : ServiceResponse
    {
        /// <summary>
        /// Adds the PIN check result. Esito still reports whether the call itself succeeded.
        /// </summary>
        [DataMember]
        public bool PINValido { get; set; }

    }
}
