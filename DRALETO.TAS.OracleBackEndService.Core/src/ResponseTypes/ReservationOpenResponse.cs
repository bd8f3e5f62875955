/*
 * ResponseMessage wrapper carrying a TC_ELIMINA_CODEDTO payload, the result type of
 * HasReservationOpen.
 */
using System.Runtime.Serialization;
using Draleto.Totem.OracleAccessService.Core.Totem;

namespace DRALETO.TAS.OracleBackEndService.Core.ResponseTypes
{
    public class ReservationOpenResponse : Draleto.Common.Service.ResponseMessage<TC_ELIMINA_CODEDTO>
    {
        [DataContract]
        public class BadgesResponse : Draleto.Common.Service.ResponseMessage<TC_ELIMINA_CODEDTO>
        {
        }
    }
}
