/*
 * ResponseMessage wrapper whose payload is an IEnumerable of Z_PREAVVISO_STEP_LOGDTO entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Draleto.Totem.OracleAccessService.Core.Totem;

namespace DRALETO.TAS.OracleBackEndService.Core.ResponseTypes
{
    [DataContract]
    public class StepLogResponse : Draleto.Common.Service.ResponseMessage<IEnumerable<Z_PREAVVISO_STEP_LOGDTO>>
    {

    }
}
