/*
 * Declares the typed configuration entries for the application code "DRIVER". Each public static
 * property returns a ConfigurationDefinition that carries a code string, a default value of its
 * generic type (bool or int) and a description, and every entry is marked non-private with
 * AllowAutoGeneration set. The class implements IApplicationConfiguration and is the first generic
 * argument of every definition, which ties each entry to this application. Every property is
 * expression-bodied, so each read builds a fresh definition object, and changing a returned object
 * affects only that copy.
 */
using DRALETO.Configuration.Service.Const;

namespace DRALETO.Configuration.DRIVER
{
    public class DriverConfigurationKeys : IApplicationConfiguration
    {
        /// <summary>
        /// This instance property returns the same "DRIVER" code as DRIVERProfiles. The definitions
        /// below are static, so reading them needs no instance of this class.
        /// </summary>
        public string ApplicationCode => "DRIVER";

        /// <summary>
        /// Each Code string is spelled exactly like its property name. When renaming either one,
        /// keep them equal, because the string, not the C# name, is what the definition object
        /// holds.
        /// </summary>
        public static ConfigurationDefinition<DriverConfigurationKeys, bool> LogSearchedContainerCOD => new ConfigurationDefinition<DriverConfigurationKeys, bool>
        {
            Code = "LogSearchedContainerCOD",
            DefaultValue = true,
            Description = "Attiva il log sulle richeiste di verifica contenitore",
            Private = false,
            AllowAutoGeneration = true
        };

        /// <summary>
        /// Defaults to true. The description limits this entry to a single badge, but nothing in
        /// this class checks a badge, so any such restriction rests with the code that reads the
        /// value.
        /// </summary>
        public static ConfigurationDefinition<DriverConfigurationKeys, bool> GetTMSMissionInformationTestFakeJSON => new ConfigurationDefinition<DriverConfigurationKeys, bool>
        {
            Code = "GetTMSMissionInformationTestFakeJSON",
            DefaultValue = true,
            Description = "Abilitazione Fake Json per la GetTMSMissonInformation - SOLO per il badge 1114 - per verifica Apple ",
            Private = false,
            AllowAutoGeneration = true
        };

        /// <summary>
        /// Integer entry with a default of 2. Consumers receive it as int through the second
        /// generic argument, not as a parsed string.
        /// </summary>
        public static ConfigurationDefinition<DriverConfigurationKeys, int> MIN_HOUR_FROM_TIME_FRAME => new ConfigurationDefinition<DriverConfigurationKeys, int>
        {
            Code = "MIN_HOUR_FROM_TIME_FRAME",
            DefaultValue = 2,
            Description = "A",
            Private = false,
            AllowAutoGeneration = true
        };

        /// <summary>
        /// The MOBILE_SESSION_* group are bool switches that all default to true, so each of these
        /// mobile features starts enabled.
        /// </summary>
        public static ConfigurationDefinition<DriverConfigurationKeys, bool> MOBILE_SESSION_NEWS => new ConfigurationDefinition<DriverConfigurationKeys, bool>
        {
            Code = "MOBILE_SESSION_NEWS",
            DefaultValue = true,
            Description = "Attiva la funzione news",
            Private = false,
            AllowAutoGeneration = true
        };

        public static ConfigurationDefinition<DriverConfigurationKeys, bool> MOBILE_SESSION_OSO => new ConfigurationDefinition<DriverConfigurationKeys, bool>
        {
            Code = "MOBILE_SESSION_OSO",
            DefaultValue = true,
            Description = "Attiva la funzione ONE STOP OFFICE",
            Private = false,
            AllowAutoGeneration = true
        };

        public static ConfigurationDefinition<DriverConfigurationKeys, bool> MOBILE_SESSION_TOTEMMOBILE => new ConfigurationDefinition<DriverConfigurationKeys, bool>
        {
            Code = "MOBILE_SESSION_TOTEMMOBILE",
            DefaultValue = true,
            Description = "Attiva la funzione Totem Mobile",
            Private = false,
            AllowAutoGeneration = true
        };

        public static ConfigurationDefinition<DriverConfigurationKeys, bool> MOBILE_SESSION_TMS => new ConfigurationDefinition<DriverConfigurationKeys, bool>
        {
            Code = "MOBILE_SESSION_TMS",
            DefaultValue = true,
            Description = "Attiva la funzione TMS",
            Private = false,
            AllowAutoGeneration = true
        };

        public static ConfigurationDefinition<DriverConfigurationKeys, bool> MOBILE_SESSION_VERIFICA_CONTENITORE => new ConfigurationDefinition<DriverConfigurationKeys, bool>
        {
            Code = "MOBILE_SESSION_VERIFICA_CONTENITORE",
            DefaultValue = true,
            Description = "Attiva la funzione Veririca contenitore",
            Private = false,
            AllowAutoGeneration = true
        };

        /// <summary>
        /// Same pattern as the other session switches: true by default, public, and open to
        /// auto-generation.
        /// </summary>
        public static ConfigurationDefinition<DriverConfigurationKeys, bool> MOBILE_SESSION_INTERCHANGE_ATTIVI => new ConfigurationDefinition<DriverConfigurationKeys, bool>
        {
            Code = "MOBILE_SESSION_INTERCHANGE_ATTIVI",
            DefaultValue = true,
            Description = "Attiva la funzione InterchangeList",
            Private = false,
            AllowAutoGeneration = true
        };
        public static ConfigurationDefinition<DriverConfigurationKeys, bool> MOBILE_SESSION_MAPPA_TERMINAL => new ConfigurationDefinition<DriverConfigurationKeys, bool>
        {
            Code = "MOBILE_SESSION_MAPPA_TERMINAL",
            DefaultValue = true,
            Description = "Attiva la funzione di visualizzazione mappa del terminal",
            Private = false,
            AllowAutoGeneration = true
        };
        /// <summary>
        /// The ENABLE_CREATE_* buttons and ENABLE_SHOW_OSO_PDF default to false, the opposite of
        /// the session switches above, so these actions start disabled until their values are set
        /// to true.
        /// </summary>
        public static ConfigurationDefinition<DriverConfigurationKeys, bool> ENABLE_CREATE_FULL_IMPORT => new ConfigurationDefinition<DriverConfigurationKeys, bool>
        {
            Code = "ENABLE_CREATE_FULL_IMPORT",
            DefaultValue = false,
            Description = "Enable create full import button",
            Private = false,
            AllowAutoGeneration = true
        };
        public static ConfigurationDefinition<DriverConfigurationKeys, bool> ENABLE_CREATE_FULL_EXPORT => new ConfigurationDefinition<DriverConfigurationKeys, bool>
        {
            Code = "ENABLE_CREATE_FULL_EXPORT",
            DefaultValue = false,
            Description = "Enable create full export button",
            Private = false,
            AllowAutoGeneration = true
        };
        public static ConfigurationDefinition<DriverConfigurationKeys, bool> ENABLE_CREATE_EMPTY_IMPORT => new ConfigurationDefinition<DriverConfigurationKeys, bool>
        {
            Code = "ENABLE_CREATE_EMPTY_IMPORT",
            DefaultValue = false,
            Description = "Enable create empty import button",
            Private = false,
            AllowAutoGeneration = true
        };
        /// <summary>
        /// The QTA variant has its own key, separate from ENABLE_CREATE_EMPTY_IMPORT, so the two
        /// buttons are switched independently.
        /// </summary>
        public static ConfigurationDefinition<DriverConfigurationKeys, bool> ENABLE_CREATE_EMPTY_QTA_IMPORT => new ConfigurationDefinition<DriverConfigurationKeys, bool>
        {
            Code = "ENABLE_CREATE_EMPTY_QTA_IMPORT",
            DefaultValue = false,
            Description = "Enable create empty qta import button",
            Private = false,
            AllowAutoGeneration = true
        };
        public static ConfigurationDefinition<DriverConfigurationKeys, bool> ENABLE_CREATE_EMPTY_EXPORT => new ConfigurationDefinition<DriverConfigurationKeys, bool>
        {
            Code = "ENABLE_CREATE_EMPTY_EXPORT",
            DefaultValue = false,
            Description = "Enable create empty export button",
            Private = false,
            AllowAutoGeneration = true
        };
        public static ConfigurationDefinition<DriverConfigurationKeys, bool> ENABLE_SHOW_OSO_PDF => new ConfigurationDefinition<DriverConfigurationKeys, bool>
        {
            Code = "ENABLE_SHOW_OSO_PDF",
            DefaultValue = false,
            Description = "Enable show pdf message after OSO request",
            Private = false,
            AllowAutoGeneration = true
        };
        /// <summary>
        /// Both polling entries default to 5, which their descriptions count in minutes. Strings
        /// and settings use separate keys, so each refresh interval can be tuned on its own.
        /// </summary>
        public static ConfigurationDefinition<DriverConfigurationKeys, int> UPDATE_POLLING_TIME_FOR_STRING => new ConfigurationDefinition<DriverConfigurationKeys, int>
        {
            Code = "UPDATE_POLLING_TIME_FOR_STRING",
            DefaultValue = 5,
            Description = "Minuti prima della richiesta di refresh delle stringhe",
            Private = false,
            AllowAutoGeneration = true
        };
        public static ConfigurationDefinition<DriverConfigurationKeys, int> UPDATE_POLLING_TIME_FOR_SETTING => new ConfigurationDefinition<DriverConfigurationKeys, int>
        {
            Code = "UPDATE_POLLING_TIME_FOR_SETTING",
            DefaultValue = 5,
            Description = "Minuti prima della richiesta di refresh dei setting",
            Private = false,
            AllowAutoGeneration = true
        };
       
        /// <summary>
        /// Default 30, which its description counts in seconds. That is a different unit from the
        /// two polling entries above, even though all three are int. For example, the polling
        /// default of 5 minutes is 300 seconds, while this default is 30 seconds.
        /// </summary>
        public static ConfigurationDefinition<DriverConfigurationKeys, int> TIME_TO_WAIT_BEFORE_FOR_HTTPREQUEST_REFRESH => new ConfigurationDefinition<DriverConfigurationKeys, int>
        {
            Code = "TIME_TO_WAIT_BEFORE_FOR_HTTPREQUEST_REFRESH",
            DefaultValue = 30,
            Description = "Scondi prima della prossima richiesta di refresh",
            Private = false,
            AllowAutoGeneration = true
        };

    }
}
