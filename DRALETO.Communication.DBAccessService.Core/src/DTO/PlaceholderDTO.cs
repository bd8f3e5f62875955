/*
 * Data contract for one placeholder code of an application, with its parameters and whether it
 * stands for an attachment.
 */
using System;
using System.Runtime.Serialization;

namespace DRALETO.Communication.DBAccessService.Core.DTO
{
    [Serializable]
    [DataContract]
    public class PlaceholderDTO
    {
        [DataMember]
        public string ApplicationCode { get; set; }

        [DataMember]
        public string PlaceHolderCode { get; set; }

        [DataMember]
        public string Parameters { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool IsAttachment { get; set; }

        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// LastChange and RowVersion are carried with the data fields, and this class does nothing
        /// with them itself.
        /// </summary>
        [DataMember]
        public DateTime LastChange { get; set; }

        [DataMember]
        public int RowVersion { get; set; }
    }
}
