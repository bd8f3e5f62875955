/*
 * Data contract base class whose only serialized member is an integer Id.
 */
using System.Runtime.Serialization;

namespace DRALETO.TAS.OracleBackEndService.Core.Base
{
    [DataContract]
    public class ResponseWithIdObj
    {
        [DataMember]
        public int Id { get; set; }
    }
}
