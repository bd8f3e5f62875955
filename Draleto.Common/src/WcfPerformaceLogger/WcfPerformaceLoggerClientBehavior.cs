/*
 * Client endpoint behavior that attaches the timing inspector. Its other members do nothing.
 */
using NLog;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Draleto.Common.WcfPerformaceLogger
{
	public class WcfPerformaceLoggerClientBehavior : IEndpointBehavior
	{

		public void AddBindingParameters(ServiceEndpoint endpoint,
			BindingParameterCollection bindingParameters)
		{
		}

		public void ApplyClientBehavior(ServiceEndpoint endpoint,
			ClientRuntime clientRuntime)
		{
			// Adds a new inspector for each client runtime this behavior is applied to.
			clientRuntime.ClientMessageInspectors.Add(
				new WcfPerformaceLoggerMessageClientInspector());
		}

		public void ApplyDispatchBehavior(ServiceEndpoint endpoint,
			EndpointDispatcher endpointDispatcher)
		{
			//The client message inspector is a client side feature only
		}

		public void Validate(ServiceEndpoint endpoint) { }
	}

}
