/*
 * Creates a client object for a given id and endpoint.
 */
using System.ServiceModel;

namespace Draleto.Common
{
	public interface ICreateClient
	{

		object AddClient(int id, string endPoint);
	}
}
