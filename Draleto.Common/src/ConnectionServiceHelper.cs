/*
 * Keeps a pool of WCF clients spread over a list of endpoints and runs each service call on one
 * client at a time, with round-robin selection, retries and recovery of failed clients. Run picks
 * a client through PickRandomClient, which checks it out by nulling its slot. After a successful
 * call Run stores the client back. On failure ResetClient closes or aborts it, marks it and
 * same-address clients down for a configured number of minutes, and builds a replacement. All pool
 * state is guarded by one static lock. Response times of the public Run calls go into a bounded
 * queue that ServiceResponseTimes drains.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using Draleto.Common.Configuration;
using Draleto.Common.WcfPerformaceLogger;

namespace Draleto.Common
{
    /// <summary>
    /// Generic pool base: TClients is the dictionary of client id to client that also knows how to
    /// build a client (AddClient), TClient is the WCF client type for channel WChannel, and
    /// ZHelperClass is the type exposed as a lazy singleton through Instance.
    /// </summary>
    public class ConnectionServiceHelper<TClients, TClient, WChannel, ZHelperClass> where TClients : Dictionary<int, TClient>, ICreateClient, new()
                                                                                     where TClient : ClientBase<WChannel>
                                                                                     where WChannel : class
                                                                                     where ZHelperClass : class, new()
    {
        /// <summary>
        /// Endpoint list given to the constructor; the pool uses it only during
        /// InitializeServiceClients.
        /// </summary>
        private readonly List<string> endPoints;

        // Threadsafe lazy
        private static readonly object responseTimesPadLock = new object();
        /// <summary>
        /// Statics in a generic class exist once per closed generic type, so each combination of
        /// type arguments gets its own singleton and its own locks.
        /// </summary>
        private static Lazy<ZHelperClass> instance = new Lazy<ZHelperClass>(() => new ZHelperClass(), true);

        // LoggerPer la tracciatura delle route
        private Logger traceIsAliveDetailLogger = LogManager.GetLogger("IsAliveDetail");
        private Logger connectionDetailLogger = LogManager.GetLogger("ConnectionDetail");

        /// <summary>
        /// Static, so every instance of the same closed generic type shares this lock even though
        /// each instance has its own clients dictionary.
        /// </summary>
        protected static object lockObjectClient = new object();

        /// <summary>
        /// Holds at most 100 (duration, caller method name) pairs; the oldest is dropped first, see
        /// AddResponseTimeToManagementList.
        /// </summary>
        private Queue<(TimeSpan, string)> serviceResponseTimes = new Queue<(TimeSpan, string)>();

        /// <summary>
        /// Per client id: how many times it has been reset and when the last reset (or
        /// initialization) happened; it is only read for log output.
        /// </summary>
        private Dictionary<int, (int, DateTime)> clientResetStatistics = new Dictionary<int, (int, DateTime)>();

        /// <summary>
        /// Per client id: the time before which the client must not be picked. DateTime.MinValue
        /// means available.
        /// </summary>
        private Dictionary<int, DateTime> clientDownUntill = new Dictionary<int, DateTime>();

        /// <summary>
        /// Per client id: last time the client was handed out or rebuilt; PickRandomClientInternal
        /// rebuilds a client idle for more than 8 minutes.
        /// </summary>
        private Dictionary<int, DateTime> clientLastCall = new Dictionary<int, DateTime>();

        private TClients clients;

        /// <summary>
        /// Round-robin cursor; starts at -1 so the first pre-increment in PickRandomClientInternal
        /// lands on id 0.
        /// </summary>
        private int nClientId = -1;

        public ConnectionServiceHelper(List<string> endPoints)
        {
            this.endPoints = endPoints;
            // Builds the whole pool right away, so the instance is usable as soon as the
            // constructor returns.
            InitializeServiceClients(endPoints);
        }

        /// <summary>
        /// Maximum call count read from configuration on every access; nothing in this class reads
        /// it.
        /// </summary>
        public static int LimitCallNumber
        {
            get { return ConfigurationManager<DraletoCommonConfiguration>.Instance.CurrentConfiguration.CommonConfig.MaxCallNumber; }
        }

        public static ZHelperClass Instance
        {
            get { return instance.Value; }
        }

        public Queue<(TimeSpan timespan, string methodName)> ServiceResponseTimes
        {
            get
            {
                // Swaps in a new empty queue under the lock and returns the old one, so each read
                // drains what has built up since the previous read.
                lock (responseTimesPadLock)
                {
                    Queue<(TimeSpan timespan, string)> returnQueue = serviceResponseTimes;
                    serviceResponseTimes = new Queue<(TimeSpan timespan, string methodName)>();
                    return returnQueue;
                }
            }
        }

        /// <summary>
        /// Makes up to 30 picking rounds, with a 100 ms pause before every round after the first
        /// (about 2.9 s in total). It returns (null, -1) if no round finds a usable client.
        /// </summary>
        protected (TClient, int) PickRandomClient(Guid callId)
        {
            for (int i = 0; i < 30; i++)
            {
                var pickOne = PickRandomClientInternal(callId, i);
                if (pickOne.Item2 >= 0)
                {
                    return pickOne;
                }
            }

            return (null, -1);
        }

        /// <summary>
        /// Under the pool lock, walks the ids round-robin starting just after the last picked id.
        /// It returns the first client that is present, not down and not faulted, and checks it out
        /// of the dictionary. A faulted client found on the way is marked down for the configured
        /// minutes. The counter is the round number from PickRandomClient.
        /// </summary>
        private (TClient, int) PickRandomClientInternal(Guid callId, int counter)
        {
            // Only retry rounds wait, so the first attempt of a call is never delayed.
            if (counter > 0)
            {
                connectionDetailLogger.Debug(string.Format("[{0}] PickRandomClient INIZIO [{1}] Attendo 100ms", callId, counter));
                Thread.Sleep(100);
            }
            else
            {
                connectionDetailLogger.Debug(string.Format("[{0}] PickRandomClient INIZIO [{1}]", callId, counter));
            }

            TClient returnValue = null;

            try
            {
                lock (lockObjectClient)
                {
                    // With an empty pool the modulo below would divide by zero, so it returns at
                    // once.
                    if (!clients.Any())
                    {
                        return (null, -1);
                    }

                    // If more than 80% of the tracked clients are down, all down times are cleared
                    // so the pool can start again. With 10 clients, 9 down gives 0.9 and triggers
                    // it; 8 down gives exactly 0.8 and does not.
                    if ((decimal)clientDownUntill.Count(t => t.Value > DateTime.Now) / clients.Count() > 0.8m)
                    {
                        // Resetto da 80% in giu dei server
                        var newclientDownUntill = new Dictionary<int, DateTime>();
                        foreach (int key in clientDownUntill.Keys.ToList())
                        {
                            newclientDownUntill[key] = DateTime.MinValue;
                        }

                        clientDownUntill = newclientDownUntill;
                    }

                    // With 4 clients and nClientId 3, this gives (3+1) % 4 = 0, so the scan wraps
                    // to the first id.
                    nClientId = (++nClientId) % clients.Count;

                    // One full pass over the pool: each slot is checked once, starting from the
                    // cursor.
                    for (int i = 0; i < clients.Count; i++)
                    {
                        if (!clientDownUntill.ContainsKey(nClientId))
                        {
                            clientDownUntill[nClientId] = DateTime.MinValue;
                        }

                        if (clients.TryGetValue(nClientId, out returnValue))
                        {
                            if (returnValue != null && clientDownUntill[nClientId] <= DateTime.Now)
                            {
                                // A client idle for more than 8 minutes is rebuilt before it is
                                // used. ResetClient also marks it down, but the returned
                                // replacement is still used here.
                                if ((DateTime.Now - clientLastCall[nClientId]).TotalMinutes > 8)
                                {
                                    connectionDetailLogger.Debug(string.Format("[{0}] PickRandomClient client [{1}] " +
                                                                               $"[tentativo {counter}] - Reset per inattività minuti [{(DateTime.Now - clientLastCall[nClientId]).TotalMinutes                                                                }]",
                                                                               callId, nClientId));
                                    returnValue = ResetClient(nClientId, false, returnValue);
                                }

                                connectionDetailLogger.Debug(string.Format("[{0}] PickRandomClient client [{1}] " +
                                                                           $"[tentativo {counter }] [{returnValue.State }|{returnValue.InnerChannel.State }]",
                                                                           callId, nClientId));
                                // Both the client and its inner channel must be non-faulted;
                                // otherwise the client is not handed out and falls through to
                                // being marked down.
                                if (returnValue.State != CommunicationState.Faulted &&
                                    returnValue.InnerChannel.State != CommunicationState.Faulted)
                                {
                                    clientLastCall[nClientId] = DateTime.Now;
                                    // Nulling the slot checks the client out, so no other caller
                                    // can pick it until Run stores it back after a successful
                                    // call. PickRandomClientInternal and RunIsAliveCheck both skip null entries.
                                    clients[nClientId] = null;
                                    return (returnValue, nClientId);
                                }

                                // Reached only for a present, non-down client that turned out to
                                // be faulted; it is skipped for the configured minutes.
                                clientDownUntill[nClientId] = DateTime.Now.AddMinutes(ConfigurationManager<DraletoCommonConfiguration>.Instance.CurrentConfiguration.CommonConfig.MinuteToWaitForClientDown);
                            }
                        }

                        // Advances the cursor for the next slot of the pass, and leaves it past
                        // the last slot checked once the pass ends.
                        nClientId = (++nClientId) % clients.Count;
                    }

                    connectionDetailLogger.Error(string.Format("[{0}] PickRandomClient " +
                                                               $"cerco di ottendere il client ma non lo trovo disponibile per tutti i [{clients.Count}] client! [tentativo {counter}]"
                                                             , callId));

                    return (null, -1);
                }
            }
            finally
            {
                // Runs on every exit path, including the early returns inside the lock, so each
                // round writes either a success line or a Retry line.
                if (nClientId >= 0 && returnValue != null)
                {
                    connectionDetailLogger.Debug(string.Format("[{0}] PickRandomClient FINE " +
                                                               $"ID [{nClientId}] URL[{returnValue.Endpoint.Address.Uri}] DOWNTILL[{(clientDownUntill.ContainsKey(nClientId) ? clientDownUntill[nClientId] : DateTime.MinValue)}]  "
                                                             , callId));
                }
                else
                {
                    connectionDetailLogger.Debug(string.Format("[{0}] PickRandomClient " +
                                                               "Retry"
                                                             , callId));
                }
            }
        }

        /// <summary>
        /// Public wrapper: times the whole call, retries included, and records the duration under
        /// the name of the method that called Run.
        /// </summary>
        protected void Run(Action<TClient> voidAction, int callLimit)
        {
            DateTime tsBefore = DateTime.Now;
            Run(voidAction, callLimit, 0);

            DateTime tsAfter = DateTime.Now;
            // Frame 0 is this method, so frame 1 is its caller, whose name is the key stored with
            // the duration.
            System.Diagnostics.StackTrace t = new System.Diagnostics.StackTrace();
            System.Diagnostics.StackFrame[] frames = t.GetFrames();
            AddResponseTimeToManagementList(tsBefore, tsAfter, frames[1].GetMethod().Name);
        }

        protected TReturn Run<TReturn>(Func<TClient, TReturn> action, int callLimit)
        {
            DateTime tsBefore = DateTime.Now;
            TReturn returnValue = Run(action, callLimit, 0);

            DateTime tsAfter = DateTime.Now;
            System.Diagnostics.StackTrace t = new System.Diagnostics.StackTrace();
            System.Diagnostics.StackFrame[] frames = t.GetFrames();
            AddResponseTimeToManagementList(tsBefore, tsAfter, frames[1].GetMethod().Name);

            return returnValue;
        }

        /// <summary>
        /// Holding the pool lock for the whole check, tests one client per distinct endpoint URI
        /// and skips clients that are checked out. A failing or throwing client is reset with every
        /// client on its address marked down. It returns the pool size and the number of endpoints
        /// that passed.
        /// </summary>
        protected (int total, int up) RunIsAliveCheck(Func<TClient, bool> checkAction)
        {
            Guid checkId = Guid.NewGuid();
            lock (lockObjectClient)
            {
                // Counts every slot, including checked-out clients, while the online count below
                // counts distinct endpoints.
                var totalClient = clients.Count;
                int onlinecount = 0;
                // Filters, groups and calls ToDictionary before the loop starts, so ResetClient
                // can change clients inside the loop without changing the sequence being walked.
                foreach (var client in clients.Where(t => t.Value != null).GroupBy(t => t.Value.Endpoint.Address.Uri).ToDictionary(t => t.Key, t => t.FirstOrDefault()).Select(t => t.Value))
                {
                    var server = client.Value.Endpoint.Address;
                    try
                    {
                        if (checkAction(client.Value))
                        {
                            if (ConfigurationManager<DraletoCommonConfiguration>.Instance.CurrentConfiguration.CommonConfig.TraceIsAliveDetail)
                            {
                                traceIsAliveDetailLogger.Info($"[{checkId}] - [{DateTime.Now}] " +
                                                              $"[{client.Value.Endpoint.Address}] " +
                                                              "- OK");
                            }

                            onlinecount++;
                            // The lock is already held by this thread, and Monitor locks are
                            // reentrant, so this nested lock does not block.
                            lock (lockObjectClient)
                            {
                                clients[client.Key] = client.Value;
                            }
                        }
                        else
                        {
                            // The true flag marks every client on this address down, so callers
                            // stop picking that endpoint until the configured minutes pass.
                            ResetClient(client.Key, true, client.Value, callId: checkId);

                            if (ConfigurationManager<DraletoCommonConfiguration>.Instance.CurrentConfiguration.CommonConfig.TraceIsAliveDetail)
                            {
                                traceIsAliveDetailLogger.Info($"[{checkId}] - [{DateTime.Now}] " +
                                                              $"[{client.Value.Endpoint.Address}] " +
                                                              "- KO");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ResetClient(client.Key, true, client.Value, ex, checkId);
                        traceIsAliveDetailLogger.Error(ex, $"[{checkId}] - [{DateTime.Now}] " +
                                                           $"[{server}] " +
                                                           "- KO");
                    }
                }

                return (totalClient, onlinecount);
            }
        }

        // La mia lista di client è un dirtionary di "clientid" e "Client"
        // Dalla mia classe base vado a aggiungere dei metodi per aggiungere i client alla mia lista tramite il nome o il metodo di istanziazione che mi
        // passa la classe figlia
        protected void InitializeServiceClients(List<string> endPoints)
        {
            // Ids are assigned one endpoint after another in each outer round. With
            // ClientNumPerEndPoint 2 and endpoints A, B, ids 0:A, 1:B, 2:A, 3:B, so round-robin
            // ids alternate between endpoints.
            connectionDetailLogger.Debug("INITIALIZE [" + typeof(TClient).Name + "]");

            // va a buon fine perche per definizione sul create instance possiede la creazione privata nella factory
            // vedi classe figlia che non estende da nessun altro !
            clients = Activator.CreateInstance<TClients>();

            // valorizzo la nostra lista di client per tutti i numero di istance presenti all'interno del nostro config file
            int clientId = 0;
            // Every id gets entries in the three tracking dictionaries here, which
            // PickRandomClientInternal and ResetClient index without checking.
            for (int i = 0; i < ConfigurationManager<DraletoCommonConfiguration>.Instance.CurrentConfiguration.CommonConfig.ClientNumPerEndPoint; i++)
            {
                for (int j = 0; j < endPoints.Count; j++)
                {
                    clients.AddClient(clientId, endPoints[j]);
                    clientDownUntill[clientId] = DateTime.MinValue;
                    clientResetStatistics[clientId] = (0, DateTime.Now);
                    clientLastCall[clientId] = DateTime.Now;
                    clientId++;
                }
            }

            // Se Devo impostare credenziali custom...lo devo fare qui...una volta istantanziato l'oggetto
            if (ConfigurationManager<DraletoCommonConfiguration>.Instance.CurrentConfiguration.CommonConfig.UseConfigCredential)
            {
                foreach (int key in clients.Keys)
                {
                    var clientCredentials = new ClientCredentials();
                    var credential = ConfigurationManager<DraletoCommonConfiguration>.Instance.CurrentConfiguration.GetPasswordInfo("NetWorkCredential");
                    clientCredentials.Windows.ClientCredential = new System.Net.NetworkCredential(credential.UserName, credential.PasswordClear, credential.DomainOrSchema);
                    // To ensure each ClientCredentials instance has no endpoint behavior remove it first if it was exist
                    clients[key].Endpoint.EndpointBehaviors.Clear();
                    clients[key].Endpoint.EndpointBehaviors.Add(clientCredentials);
                }
            }

            // Added after the credential block, because that block clears every endpoint behavior
            // and would otherwise remove this one.
            if (ConfigurationManager<DraletoCommonConfiguration>.Instance.CurrentConfiguration.CommonConfig.EnableWcfPerformaceLog)
            {
                foreach (int key in clients.Keys)
                {
                    clients[key].Endpoint.EndpointBehaviors.Add(new WcfPerformaceLoggerClientBehavior());
                }
            }
        }

        /// <summary>
        /// Replaces a client under the pool lock. It kills the current one (close or abort, mark
        /// down, remove), updates the reset statistics and last-call time, and builds a new client
        /// for the same id and URI through AddClient. It then applies the same behaviors as
        /// initialization. The new client is returned, and its down time from the kill is left in
        /// place.
        /// </summary>
        public TClient ResetClient(int clientId, bool resetAllOnTheSameServer, TClient currentClient, Exception ex = null, Guid? callId = null)
        {
            if (callId == null)
            {
                callId = Guid.NewGuid();
            }

            connectionDetailLogger.Debug($"[{callId}] - ResetClient INIZIO ID [{clientId}] " +
                                         $"URL[{currentClient.Endpoint.Address.Uri}] " +
                                         $"DOWNTILL [{(clientDownUntill.ContainsKey(clientId) ? clientDownUntill[clientId] : DateTime.MinValue)}] " +
                                         $"resetAllOnTheSameServer [{resetAllOnTheSameServer}] " +
                                         $"for exception [{ex}]");
            try
            {
                lock (lockObjectClient)
                {
                    var address = currentClient.Endpoint.Address;
                    // The address is taken before the client is killed, so the replacement is
                    // built for the same URI and the same-server marking can compare against it.
                    KillCurrentClient(clientId, resetAllOnTheSameServer, currentClient, callId, address);

                    connectionDetailLogger.Debug($"[{callId}] - [ClientId {clientId}]" +
                                                 $"[EndPointId {address.Uri}]" +
                                                 $"[clientperendpoint {ConfigurationManager<DraletoCommonConfiguration>.Instance.CurrentConfiguration.CommonConfig.ClientNumPerEndPoint}]" +
                                                 $"[ResetCounter {clientResetStatistics[clientId].Item1 + 1}]" +
                                                 $"[TimeBeforeReset {(DateTime.Now - clientResetStatistics[clientId].Item2).TotalSeconds}]");

                    // Bumps the reset count and stores now as the reference time for the next
                    // reset's TimeBeforeReset log value.
                    clientResetStatistics[clientId] = (clientResetStatistics[clientId].Item1 + 1, DateTime.Now);
                    clientLastCall[clientId] = DateTime.Now;

                    // The behavior setup below goes through clients[clientId], so it relies on
                    // AddClient having put the new client under this id.
                    var returnValue = (TClient)clients.AddClient(clientId, address.Uri.ToString());
                    if (ConfigurationManager<DraletoCommonConfiguration>.Instance.CurrentConfiguration.CommonConfig.UseConfigCredential)
                    {
                        var clientCredentials = new ClientCredentials();
                        var credential = ConfigurationManager<DraletoCommonConfiguration>.Instance.CurrentConfiguration.GetPasswordInfo("NetWorkCredential");
                        clientCredentials.Windows.ClientCredential = new System.Net.NetworkCredential(credential.UserName, credential.PasswordClear, credential.DomainOrSchema);
                        // To ensure each ClientCredentials instance has no endpoint behavior remove it first if it was exist
                        clients[clientId].Endpoint.EndpointBehaviors.Clear();
                        clients[clientId].Endpoint.EndpointBehaviors.Add(clientCredentials);
                    }

                    // As in InitializeServiceClients, this is added after the credential block so
                    // that block's Clear does not remove it.
                    if (ConfigurationManager<DraletoCommonConfiguration>.Instance.CurrentConfiguration.CommonConfig.EnableWcfPerformaceLog)
                    {
                        clients[clientId].Endpoint.EndpointBehaviors.Add(new WcfPerformaceLoggerClientBehavior());
                    }

                    return returnValue;
                }
            }
            finally
            {
                connectionDetailLogger.Debug($"[{callId}] - ResetClient FINE ID[{clientId}]");
            }
        }

        /// <summary>
        /// Closes the client gracefully and falls back to Abort on any exception. In every case it
        /// then marks the client down, optionally with all checked-in clients on the same address,
        /// and removes it from the dictionary.
        /// </summary>
        public void KillCurrentClient(int clientId, bool resetAllOnTheSameServer, TClient currentClient, Guid? callId, EndpointAddress address)
        {
            try
            {
                // Close waits for the channel to shut down and can throw; each catch below aborts
                // instead, so the channel is always shut down one way or the other.
                currentClient.Close();
            }
            catch (TimeoutException)
            {
                connectionDetailLogger.Debug($"Client ID [{clientId}] call ID [{callId}] - ResetClient TimeoutException --> chiamo ABORT");
                currentClient.Abort();
            }
            catch (CommunicationException cex)
            {
                connectionDetailLogger.Debug(cex, $"Client ID [{clientId}] call ID [{callId}] - ResetClient CommunicationException --> chiamo ABORT");
                currentClient.Abort();
            }
            catch (Exception ex)
            {
                connectionDetailLogger.Debug(ex, $"Client ID [{clientId}] call ID [{callId}] - ResetClient {ex.Message} --> chiamo ABORT");
                currentClient.Abort();
            }
            finally
            {
                // Only clients still in the dictionary (not checked out) are matched by address;
                // the client being killed is handled on its own just below.
                if (resetAllOnTheSameServer)
                {
                    // Disabilito il default server e simili.
                    foreach (var key in clients.Where(t => t.Value != null && t.Value.Endpoint.Address == address).Select(t => t.Key))
                    {
                        clientDownUntill[key] =
                            DateTime.Now.AddMinutes(
                                ConfigurationManager<DraletoCommonConfiguration>.Instance.CurrentConfiguration.CommonConfig.MinuteToWaitForClientDown);
                    }
                }

                // Set even when resetAllOnTheSameServer is false, so the killed id is always
                // skipped for the configured minutes.
                clientDownUntill[clientId] =
                    DateTime.Now.AddMinutes(ConfigurationManager<DraletoCommonConfiguration>.Instance.CurrentConfiguration.CommonConfig.MinuteToWaitForClientDown);

                // The slot disappears until ResetClient rebuilds it. Because the scan uses
                // TryGetValue, PickRandomClientInternal skips the id in the meantime.
                clients.Remove(clientId);
            }
        }

        /// <summary>
        /// Recursive retry loop for calls without a result. Each level picks a client, runs the
        /// action and returns the client to its slot on success. The Guid is passed down so all log
        /// lines of one call share it.
        /// </summary>
        private void Run(Action<TClient> voidAction, int callLimit, int callCounter, Guid? callId = null)
        {
            connectionDetailLogger.Debug($"RUN --> callCounter: [{callCounter}] - callLimit: [{callLimit}]");

            if (callId == null)
            {
                callId = Guid.NewGuid();
            }

            var pick = PickRandomClient(callId.Value);
            TClient clientTyped = pick.Item1;
            int clientId = pick.Item2;

            // No client was found even after the 30 rounds of PickRandomClient. Recursion
            // continues while callCounter is at most callLimit, so with callLimit 2 the levels 0,
            // 1, 2 and 3 run and level 3 throws.
            if (clientId < 0 || clientTyped == null)
            {
                if (callCounter > callLimit)
                {
                    throw new Exception("Troppi Tentativi senza identificare un client");
                }

                Run(voidAction, callLimit, callCounter + 1, callId);
                return;
            }

            try
            {
                connectionDetailLogger.Debug($"[{callId}]| " +
                                             "voidAction INIZIO " +
                                             $"ID[{clientId}] " +
                                             $"URL[{clientTyped.Endpoint.Address.Uri}] " +
                                             $"DOWNTILL[{(clientDownUntill.ContainsKey(clientId) ? clientDownUntill[clientId] : DateTime.MinValue)}]  ");

                voidAction(clientTyped);

                lock (lockObjectClient)
                {
                    clients[clientId] = clientTyped;
                }
            }
            catch (FaultException fex)
            {
                // FaultException is caught before the general handler, so a service-side fault
                // resets the client and is rethrown without any retry.
                ResetClient(clientId, true, clientTyped, fex, callId);
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure resets the client and retries on a freshly picked client after
                // 200 ms, until callCounter exceeds callLimit. The last exception is then
                // rethrown.
                ResetClient(clientId, true, clientTyped, ex, callId);
                if (callCounter > callLimit)
                {
                    throw;
                }

                Thread.Sleep(200); //wait
                Run(voidAction, callLimit, callCounter + 1, callId);
            }
            finally
            {
                connectionDetailLogger.Debug($"[{callId}]| " +
                                             "voidAction FINE " +
                                             $"ID[{clientId}]");
            }
        }

        /// <summary>
        /// Same flow as the void overload, except that a success returns the action's result and
        /// every retry returns the result of the nested call.
        /// </summary>
        private TReturn Run<TReturn>(Func<TClient, TReturn> action, int callLimit, int callCounter, Guid? callId = null)
        {
            connectionDetailLogger.Debug($"RUN --> callCounter: [{callCounter}] - callLimit: [{callLimit}]");

            if (callId == null)
            {
                callId = Guid.NewGuid();
            }

            var pick = PickRandomClient(callId.Value);
            TClient clientTyped = pick.Item1;
            int clientId = pick.Item2;

            // The same limit as the void overload applies: callLimit 2 allows four picking levels
            // before the exception.
            if (clientId < 0 || clientTyped == null)
            {
                if (callCounter > callLimit)
                {
                    throw new Exception("Troppi Tentativi senza identificare un client");
                }

                return Run(action, callLimit, callCounter + 1, callId);
            }

            // Stored before the call so the finally block can log the URL even after a reset has
            // replaced the client.
            var uri = clientTyped.Endpoint.Address.Uri;

            try
            {
                connectionDetailLogger.Debug($"[{callId}]| " +
                                             "action INIZIO " +
                                             $"ID [{clientId}] " +
                                             $"URL[{uri}] " +
                                             $"DOWNTILL[{(clientDownUntill.ContainsKey(clientId) ? clientDownUntill[clientId] : DateTime.MinValue)}]  ");

                var returnValue = action(clientTyped);

                lock (lockObjectClient)
                {
                    clients[clientId] = clientTyped;
                }

                return returnValue;
            }
            catch (FaultException fex)
            {
                // A fault reported by the service is rethrown at once after the reset, so the
                // caller sees it without a retry.
                ResetClient(clientId, true, clientTyped, fex, callId);
                throw;
            }
            catch (Exception ex)
            {
                ResetClient(clientId, true, clientTyped, ex, callId);
                if (callCounter > callLimit)
                {
                    throw;
                }

                Thread.Sleep(200); //wait
                return Run(action, callLimit, callCounter + 1, callId);
            }
            finally
            {
                connectionDetailLogger.Debug($"[{callId}]| " +
                                             "action FINE " +
                                             $"ID[{clientId}] " +
                                             $"URL[{uri}] " +
                                             $"DOWNTILL[{(clientDownUntill.ContainsKey(clientId) ? clientDownUntill[clientId] : DateTime.MinValue)}]  ");
            }
        }

        /// <summary>
        /// Called only by the public Run wrappers. It shares responseTimesPadLock with the
        /// ServiceResponseTimes getter, so a drain and an add cannot interleave.
        /// </summary>
        private void AddResponseTimeToManagementList(DateTime tsBefore, DateTime tsAfter, string caller)
        {
            lock (responseTimesPadLock)
            {
                // Keeps the queue at no more than 100 entries: when 100 are held, the oldest is
                // dropped before the new one is added.
                if (serviceResponseTimes.Count >= 100)
                {
                    serviceResponseTimes.Dequeue();
                }

                serviceResponseTimes.Enqueue((tsAfter - tsBefore, caller));
            }
        }
    }
}
