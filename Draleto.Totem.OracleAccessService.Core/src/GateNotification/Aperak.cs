/*
 * Serializable data contracts for a two-level answer: an Aperak carries a reference number, answer
 * code, note and optional file id for the whole message, plus any number of AperakItem entries,
 * each with its own item id, answer code and note.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.GateNotification
{
    /// <summary>
    /// Livello di entità Aperak: così come nel modello dei dati dell'applicazione.
    /// Elenco dei possibili AnswerCode:
    /// 2 = ACCETTATO
    /// 5 = RIFIUTATO
    /// </summary>
    [Serializable]
    [DataContract]
    public class Aperak
    {
        [DataMember]
        public int ReferenceNumber { get; set; }
        [DataMember]
        public int AnswerCode { get; set; }
        [DataMember]
        public string Note { get; set; }
        [DataMember]
        public decimal? FileId { get; set; }
        /// <summary>
        /// The initializer gives a newly constructed Aperak an empty list, so callers can enumerate
        /// Items at once. DataContractSerializer does not run constructors or initializers when it
        /// deserializes, so a payload without Items leaves it null.
        /// </summary>
        [DataMember]
        public IEnumerable<AperakItem> Items { get; set; } = new List<AperakItem>();
    }

    [Serializable]
    [DataContract]
    public class AperakItem
    {
        [DataMember]
        public string ItemId { get; set; }
        [DataMember]
        public int AnswerCode { get; set; }
        [DataMember]
        public string Note { get; set; }
    }
}
