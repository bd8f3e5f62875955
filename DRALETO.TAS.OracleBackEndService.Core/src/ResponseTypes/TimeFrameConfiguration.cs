/*
 * Response wrappers for time-frame administration, each carrying an IEnumerable of
 * TimeFrameConfiguration or TimeFrameStatus rows.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DRALETO.TAS.OracleBackEndService.Core.ResponseTypes
{
    [DataContract]
    public class TimeFrameConfigurationResponse : Draleto.Common.Service.ResponseMessage<IEnumerable<ResponseObj.TimeFrameConfiguration>>
    {

    }

    [DataContract]
    public class TimeFrameStatusResponse : Draleto.Common.Service.ResponseMessage<IEnumerable<ResponseObj.TimeFrameStatus>>
    {

    }
}
