/*
 * Names of the services, grouped by prefix: BASE, ROSTER, TMS, TAS and TOTEM. The values do not
 * always repeat the prefix, and some TMS entries start with "Oracle" or "DB2". Being const, each
 * value is copied into calling assemblies at compile time, so changing one requires those callers
 * to be rebuilt.
 */
namespace Draleto.Common.SystemConst
{
    public class ServiceConst
    {
		/// <summary>
		/// Base services shared across applications.
		/// </summary>
		public const string BASE_SERVICE_NAME_COMMUNICATION_API = "CommunicationServiceApi";
		public const string BASE_SERVICE_NAME_COMMUNICATION = "CommunicationService";
		public const string BASE_SERVICE_NAME_CONFIGURATION = "ConfigurationService";
		public const string BASE_SERVICE_NAME_LOCALIZATION = "LocalizationService";
		public const string BASE_SERVICE_NAME_LOG = "LogService";
		public const string BASE_SERVICE_NAME_SECURITY = "SecurityService";
		public const string BASE_SERVICE_NAME_SETUPSERVICE = "SetupService";
		/// <summary>
		/// Roster data access.
		/// </summary>
		public const string ROSTER_SERVICE_NAME_DATAACCESS = "RosterDataAccess";
		/// <summary>
		/// TMS services, several of them Oracle or DB2 access endpoints.
		/// </summary>
		public const string TMS_SERVICE_NAME_ORACLE_CONFIGURATION = "OracleAccessConfigurationService";
		public const string TMS_SERVICE_NAME_ORACLE_CORE = "OracleAccessCoreService";
		public const string TMS_SERVICE_NAME_DB2 = "DB2AccessService";
		public const string TMS_SERVICE_NAME_ORACLE_KPI = "OracleAccessKpiService";
		public const string TMS_SERVICE_NAME_ORACLE_KPI_STORE = "OracleAccessKpiServiceStore";
        public const string TMS_SERVICE_NAME_CONNECTHUB = "ConnectHubService";
		public const string TMS_SERVICE_NAME_TOTEMGATE = "TotemGateIISService";
		public const string TMS_SERVICE_NAME_ORACLE_GATECYCLE = "OracleAccessGateCycleService";
		public const string TMS_SERVICE_NAME_CORE_REMOTE = "CoreRemoteService";
		public const string TMS_SERVICE_NAME_ORACLE_VTEORACLE = "DraletoOracleAccessService";
		public const string TMS_SERVICE_NAME_OZEKI = "OzekiServiceMonitor";
		public const string TMS_SERVICE_NAME_ORACLEACCESS = "TMSOracleAccessService";
		/// <summary>
		/// TAS data-access services.
		/// </summary>
		public const string TAS_SERVICE_NAME_ORACLEACCESS = "TASOracleAccessService";
		public const string TAS_SERVICE_NAME_DB2ACCESSSERVICE = "TASDb2AccessService";
		/// <summary>
		/// Totem services.
		/// </summary>
		public const string TOTEM_SERVICE_NAME_BADGESERVICE = "BadgeService";
		public const string TOTEM_SERVICE_NAME_CTCSACCESSSERVICE = "TotemCTCSAccessService";
		public const string TOTEM_SERVICE_NAME_GATECYCLE = "TotemGateCycleService";
		public const string TOTEM_SERVICE_NAME_PERSON = "TotemPersonService";
		public const string TOTEM_SERVICE_NAME_SVINCOLOTELEMATICO = "TotemSvincoloTelematicoService";
		public const string TOTEM_SERVICE_NAME_VTEORACLE = "TotemDraletoOracleService";
		public const string TOTEM_SERVICE_NAME_SVINCOLOSERVICE_EPORT = "TotemSvincoloService";
		public const string TOTEM_SERVICE_NAME_PREVISIONEARRIVI = "PrevisioneArrivi";
		public const string TOTEM_SERVICE_NAME_CONTROLLOPREVISIONEARRIVI = "ControlloPrevisioneArrivi";
		public const string TOTEM_SERVICE_NAME_DOCUMENTPROVIDER = "DocumentProvider";
	}
}
