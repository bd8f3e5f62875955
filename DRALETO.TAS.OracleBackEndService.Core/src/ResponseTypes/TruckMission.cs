/*
 * ResponseMessage wrappers for missions and slots: one TruckMission for get, create and update, a
 * collection for company listings, and a collection of TimeFrame for bookable slots.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DRALETO.TAS.OracleBackEndService.Core.ResponseTypes
{
    [DataContract]
    public class TruckMissionResponse : Draleto.Common.Service.ResponseMessage<ResponseObj.TruckMission>
    {

    }

    [DataContract]
    public class TruckMissionsResponse : Draleto.Common.Service.ResponseMessage<IEnumerable<ResponseObj.TruckMission>>
    {

    }

    [DataContract]
    public class TimeFramesResponse : Draleto.Common.Service.ResponseMessage<IEnumerable<ResponseObj.TimeFrame>>
    {

    }
}
