/*
 * Service contract exposing a single liveness probe operation.
 */
using System.ServiceModel;

namespace Draleto.Common
{
	[ServiceContract]
	public interface IBaseService
	{
		[OperationContract]
		bool IsAlive();
    }
}
