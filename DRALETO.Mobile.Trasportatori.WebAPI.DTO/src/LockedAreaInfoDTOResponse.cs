/*
 * Shared ResponseMessage envelope carrying a list of locked areas, with no added members.
 */
using System.Collections.Generic;
using Draleto.Common.Service;

namespace DRALETO.Mobile.Trasportatori.WebAPI.DTO
{
    public class LockedAreaInfoDTOResponse : ResponseMessage<List<LockedAreaInfoDTO>>
    {
        
    }
}
