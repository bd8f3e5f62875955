using System.Runtime.Serialization;

namespace Draleto.GateCycle.Core
{
    /// <summary>
    /// Outcome of deleting a truck's pre-advices, by sequence or by license plate.
    /// </summary>
    [DataContract]
    public class DeleteByTruckIdResponse
    {
    }
}
