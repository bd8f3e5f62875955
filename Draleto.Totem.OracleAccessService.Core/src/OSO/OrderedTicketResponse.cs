/*
 * Puts one OrderedTicketDTO into the shared ResponseMessage envelope.
 */
using System.Runtime.Serialization;
using Draleto.Common.Service;

namespace Draleto.Totem.OracleAccessService.Core.OSO
{
    [DataContract]
    public class OrderedTicketResponse : ResponseMessage<OrderedTicketDTO>
    {
    }
}
