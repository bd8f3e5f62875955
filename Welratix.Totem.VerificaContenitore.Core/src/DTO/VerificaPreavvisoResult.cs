/*
 * Reply of every IVerificaContenitoreV2 operation, pairing an ErrorCodeEnum with a
 * SuspensionStatusCode. Both are marked DataMember, so both travel in the serialised data
 * contract.
 */
namespace Welratix.Totem.VerificaContenitore.Core.DTO
{
    using System.Runtime.Serialization;
    using Draleto.GateCycle.Core;

    [DataContract]
    public class VerificaPreavvisoResult 
    {
        [DataMember]
        public ErrorCodeEnum ErrorCode
        {
            get;set;
        }

        [DataMember]
        public SuspensionStatusCode SuspensionStatusCode
        {
            get;set;
        }
    }
}
