/*
 * Response wrappers for system settings: a collection for GetSystemSettings and a single Setting
 * for GetSystemSetting.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DRALETO.TAS.OracleBackEndService.Core.ResponseTypes
{
    [DataContract]
    public class SettingsResponse : Draleto.Common.Service.ResponseMessage<IEnumerable<ResponseObj.Setting>>
    {
    }

    [DataContract]
    public class SettingResponse : Draleto.Common.Service.ResponseMessage<ResponseObj.Setting>
    {

    }
}
