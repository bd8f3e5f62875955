/*
 * Gives GetForwarder in the base service contract its return type by closing ResponseMessage over
 * a sequence of Forwarder records.
 */
namespace DRALETO.TAS.DB2AccessService.Core.ResponseTypes
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using DRALETO.TAS.DB2AccessService.Core.ResponseObj;
    using Draleto.Common.Service;

    [DataContract]
    public class ForwarderResponse : ResponseMessage<IEnumerable<Forwarder>>
    {
        public ForwarderResponse() { }
    }
}
