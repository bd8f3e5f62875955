using System.Collections.Generic;
using System.ServiceModel;
using Draleto.Common;
using Draleto.Common.Configuration;

namespace DRALETO.Examples
{
    /// <summary>
    /// WCF client of Draleto.Common's IBaseService. The parameterless constructor passes a binding and an
    /// address (ClientBase without them looks for a config file); ClientProxy sets the real address.
    /// </summary>
    public class BaseServiceClient : ClientBase<IBaseService>, IBaseService
    {
        public BaseServiceClient() : base(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1/"))
        {
        }

        public bool IsAlive()
        {
            return Channel.IsAlive();
        }
    }

    /// <summary>
    /// The pool's client dictionary.
    /// </summary>
    public class BaseServiceClients : ClientProxy<BaseServiceClient, IBaseService>
    {
    }

    /// <summary>
    /// Calls IBaseService through the client pool of ConnectionServiceHelper.
    /// </summary>
    public class BaseServiceAccessHelper : ConnectionServiceHelper<BaseServiceClients, BaseServiceClient, IBaseService, BaseServiceAccessHelper>, IBaseServiceAccessHelper
    {
        /// <summary>
        /// Uses the endpoints of DRALETOEndPoints.Config.json.
        /// </summary>
        public BaseServiceAccessHelper() : this(DraletoCommonConfigurationManager.Instance.CurrentConfiguration.ServiceEndPoints)
        {
        }

        public BaseServiceAccessHelper(List<string> endPoints) : base(endPoints)
        {
        }

        public bool IsAlive()
        {
            return Run(client => client.IsAlive(), LimitCallNumber);
        }

        public (int, int) RunIsAliveCheck()
        {
            return RunIsAliveCheck(client => client.IsAlive());
        }
    }
}
