/*
 * ResponseMessage wrapper for the single TMSTruckMission returned by GetTMSMissionInformation.
 */
using System.Runtime.Serialization;

namespace DRALETO.TAS.OracleBackEndService.Core.ResponseTypes
{
    [DataContract]
    public class TMSTruckMissionResponse : Draleto.Common.Service.ResponseMessage<ResponseObj.TMSTruckMission>
    {

    }
}
