/*
 * Shared ResponseMessage envelope whose payload is a PreavvisoAvailableLoadDTO, declaring nothing
 * of its own.
 */
using Draleto.Common.Service;
using Draleto.Totem.OracleAccessService.Core.Totem;

namespace DRALETO.Mobile.Trasportatori.WebAPI.DTO
{
    public class PreavvisoAvailableLoadResponse : ResponseMessage<PreavvisoAvailableLoadDTO>
    {

    }
}
