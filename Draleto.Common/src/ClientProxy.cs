/*
 * Keeps a dictionary of WCF clients keyed by an integer id; AddClient builds each client, points
 * it at the given address, applies the configured send timeout when it is positive, and stores it.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using NLog;
using Draleto.Common.Configuration;

namespace Draleto.Common
{
    public abstract class ClientProxy<TCLIENT, TCLIENTI> : Dictionary<int, TCLIENT>,ICreateClient 
        where TCLIENT : ClientBase<TCLIENTI>, new()
        where TCLIENTI : class 
    {
        private Logger logger = LogManager.GetLogger("ClientProxy");


        #region ICreateClient Members

        public virtual object AddClient(int clientId, string endPointAddress)
        {
            TCLIENT client = new TCLIENT();
            client.Endpoint.Address = new EndpointAddress(endPointAddress);
            client.Endpoint.Name = string.Format("Instance{0}", clientId);
            // The value counts seconds, so 30 gives a 30-second SendTimeout; zero or less keeps
            // the binding's own default.
            if (ConfigurationManager<DraletoCommonConfiguration>.Instance.CurrentConfiguration.CommonConfig.WCFClientTimeOut > 0)
            {
                client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 0, ConfigurationManager<DraletoCommonConfiguration>.Instance.CurrentConfiguration.CommonConfig.WCFClientTimeOut);
            }
            // A duplicate id makes Dictionary.Add throw, so the new client is neither stored nor
            // returned.
            this.Add(clientId, client);
            return client;
        }

        #endregion
    }
}
