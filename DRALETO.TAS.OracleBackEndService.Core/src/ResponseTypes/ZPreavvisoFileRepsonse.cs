/*
 * ResponseMessage wrapper carrying a file's raw bytes as its payload.
 */
namespace DRALETO.TAS.OracleBackEndService.Core.ResponseTypes
{
    public class ZPreavvisoFileRepsonse : Draleto.Common.Service.ResponseMessage<byte[]>
    {  
    }
}
