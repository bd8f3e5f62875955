/*
 * Puts a list of current ticket statuses into the shared ResponseMessage envelope, so a single
 * reply carries every queue.
 */
using Draleto.Common.Service;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Draleto.Totem.OracleAccessService.Core.OSO
{
    [DataContract]
    public class CurrentTicketStatusResponse : ResponseMessage<List<CurrentTicketStatusDTO>>
    {
    }
}
