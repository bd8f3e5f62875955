using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Model
{
    /// <summary>
    /// Descrizione della dto modificata per la response anche per il messaggio di errore a runtime lanciato dal servizio se passiamo un valore diverso da due rispetto a quello aspettato
    /// </summary>
    [Serializable]
    [DataContract]
    public abstract class ServiceResponse
    {
        /// <summary>
        /// Starts as true, so a response means success unless the service sets it to false.
        /// </summary>
        [DataMember]
        public bool Esito { get; set; } = true;

        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// Code for a localized message, sent alongside the plain Message text.
        /// </summary>
        [DataMember]
        public string LocalizedMessageCode { get; set; }
    }
}
