/*
 * Puts one MacroAreasInfoDTO from the CTCS access contracts into the shared ResponseMessage
 * envelope.
 */
using Draleto.Common.Service;
using System.Runtime.Serialization;
using Draleto.Totem.CTCSAccessService.Core.DTO;

namespace Draleto.Totem.OracleAccessService.Core.OSO
{
    [DataContract]
    public class MacroAreasInfoDTOResponse :ResponseMessage<MacroAreasInfoDTO>
    {
    }
}
