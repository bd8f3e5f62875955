/*
 * Extends the id-bearing data contract with a serialized integer RowVersion member.
 */
using System.Runtime.Serialization;

namespace DRALETO.TAS.OracleBackEndService.Core.Base
{
    [DataContract]
    public class ResponseConcurrentObj : ResponseWithIdObj
    {
        [DataMember]
        public int RowVersion { get; set; }
    }
}
