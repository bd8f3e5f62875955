/*
 * Serializable data contract naming one communication error type by exception name, attempt number
 * and description.
 */
using System;
using System.Runtime.Serialization;

namespace DRALETO.Communication.DBAccessService.Core.DTO
{
    [Serializable]
    [DataContract]
    public class CommErrorTypeDTO
    {
        [DataMember]
        public string ExceptionName { get; set; }

        [DataMember]
        public int AttemptNumber { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
