/*
 * Declares the typed settings for the application whose code is "OSO". Each static property
 * describes one setting by its code, value type, default value, description and flags such as
 * Private and AllowAutoGeneration, which every definition here sets to true. No value is read or
 * stored in this class: every getter builds and returns a new ConfigurationDefinition, so a caller
 * that changes a returned object does not affect later reads. The generic first argument ties each
 * definition to this class, and ApplicationCode supplies the code that IApplicationConfiguration
 * exposes. The settings cover queue and SMS notification switches and thresholds, master-node
 * coordination, GPS checks against the office position, the external display, booking time windows
 * and presence-confirmation requests.
 */
using DRALETO.Configuration.Service.Const;
using System;

namespace DRALETO.Configuration.OSO
{
    /// <summary>
    /// Holds no instance state. ApplicationCode is the only instance member, so an instance exists
    /// just to satisfy IApplicationConfiguration, while the definitions themselves are reached
    /// statically.
    /// </summary>
    public class OSOConfigurationKeys : IApplicationConfiguration
    {
        /// <summary>
        /// The Code string repeats the property name exactly. A lookup by code uses this string, so
        /// renaming the property without changing Code, or the reverse, splits the two apart.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, bool> OSO_ENEBLE_MANAGE_SMSINQUEUE
        {
            get
            {
                // The fully qualified type built here is the same type as the short name in the
                // property signature, because the returned object must match the declared type.
                // Both spellings appear throughout the class.
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, bool>()
                {
                    Code = "OSO_ENEBLE_MANAGE_SMSINQUEUE",
                    DefaultValue = true,
                    Description = "Attiva la gestione delle prenotazioni accesso merci via sms",
                    Private = false,
                    AllowAutoGeneration = true
                };
            }
        }
        /// <summary>
        /// Defaults to false, so the prealert feature stays off until a stored value turns it on.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, bool> OSO_ENABLE_TICKETPREALERT
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, bool>()
                {
                    Code = "OSO_ENABLE_TICKETPREALERT",
                    DefaultValue = false,
                    Description = "Attiva la funzione di prealert via sms/mobile push sulle code sportello",
                    Private = false,
                    AllowAutoGeneration = true
                };
            }
        }


        /// <summary>
        /// Unlike the SMS switch above, this switch is marked Private, although it also defaults to
        /// true.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, bool> OSO_ENEBLE_MANAGE_QUEUE
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, bool>()
                {
                    Code = "OSO_ENEBLE_MANAGE_QUEUE",
                    DefaultValue = true,
                    Description = "Attiva la gestione dei preavvisi di ingresso al merci",
                    Private = true,
                    AllowAutoGeneration = true
                };
            }
        }


        /// <summary>
        /// Marked Private and off by default, so reading it yields false unless a value has been
        /// stored under this code.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, bool> ALLOW_OSO_IMMEDIATE
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, bool>()
                {
                    Code = "ALLOW_OSO_IMMEDIATE",
                    DefaultValue = false,
                    Description = "Consenti accesso immediato su richiesta oso",
                    Private = true,
                    AllowAutoGeneration = true
                };
            }
        }



        /// <summary>
        /// The default caps the tickets handled for SMS notifications at 25. The int type sets no
        /// lower bound, so the definition itself also accepts zero or negative values.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, int> MAX_TICKET_INSIDE
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, int>()
                {
                    Code = "MAX_TICKET_INSIDE",
                    DefaultValue = 25,
                    Description = "Numero massimo di ticket da gestire per notifiche sms",
                    Private = false,
                    AllowAutoGeneration = true
                };
            }
        }
        /// <summary>
        /// The three OSO_*_TICKET_INSIDE settings work as a set. They count the numbers still ahead
        /// in the queue, and -1 disables a stage according to their descriptions. With the defaults
        /// 10, 5 and -1, a ticket gets a first SMS when 10 numbers remain, a second when 5 remain,
        /// and no third.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, int> OSO_FIRSTMESSAGE_TICKET_INSIDE
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, int>()
                {
                    Code = "OSO_FIRSTMESSAGE_TICKET_INSIDE",
                    DefaultValue = 10,
                    Description = "Prima notifica sms quando mancano N numeri (-1 per disabilitare)",
                    Private = false,
                    AllowAutoGeneration = true
                };
            }
        }

        /// <summary>
        /// The default of 5 lies below the first stage's 10, so the second notice comes after the
        /// first as the queue shortens.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, int> OSO_SECONDMESS_TICKET_INSIDE
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, int>()
                {
                    Code = "OSO_SECONDMESS_TICKET_INSIDE",
                    DefaultValue = 5,
                    Description = "Seconda notifica sms quando mancano N numeri (-1 per disabilitare)",
                    Private = false,
                    AllowAutoGeneration = true
                };
            }
        }

        /// <summary>
        /// Defaults to -1, the disable value named in its description, so only two stages are
        /// active with the default values.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, int> OSO_THIRDMESS_TICKET_INSIDE
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, int>()
                {
                    Code = "OSO_THIRDMESS_TICKET_INSIDE",
                    DefaultValue = -1,
                    Description = "Terza notifica sms quando mancano N numeri (-1 per disabilitare)",
                    Private = false,
                    AllowAutoGeneration = true
                };
            }
        }
        /// <summary>
        /// Typed int with a default of 30. The name ties it to checks of the master node stored in
        /// CURRENT_MASTER_NODE_MANAGER below.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, int> SECONDS_BETWEEN_MASTER_CHECK
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, int>()
                {
                    Code = "SECONDS_BETWEEN_MASTER_CHECK",
                    DefaultValue = 30,
                    Description = "Numero max di tentativi di accesso di un utente per PWA, dopo il quele si viene disabilitati",
                    Private = false,
                    AllowAutoGeneration = true
                };
            }
        }
        /// <summary>
        /// The only definition in this class that sets CacheAllowed, and it sets it to false; every
        /// other definition leaves that property at the type's own default. Its default value is a
        /// host name string, and the setting is Private.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, string> CURRENT_MASTER_NODE_MANAGER
        {
            get
            {
                return new ConfigurationDefinition<OSOConfigurationKeys, string>()
                {
                    Code = "CURRENT_MASTER_NODE_MANAGER",
                    DefaultValue = "node01.example",
                    Description = "Nodo master del servizio OneStoOfficeService",
                    Private = true,
                    AllowAutoGeneration = true,
                    CacheAllowed = false
                };
            }
        }
        /// <summary>
        /// Default of 15 minutes, which its description gives as the length of a goods-entry
        /// booking.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, int> PREOSO_MAX_MINUTES_INSIDE
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, int>()
                {
                    Code = "PREOSO_MAX_MINUTES_INSIDE",
                    DefaultValue = 15,
                    Description = "Minuti di durata della prenotazione di ingresso al merci",
                    Private = false,
                    AllowAutoGeneration = true
                };
            }
        }
        /// <summary>
        /// The PREOSO_FS, SN and RD settings mirror the OSO first, second and third thresholds for
        /// the goods-entry booking queue. They use the same defaults of 10, 5 and -1 and the same
        /// rule that -1 disables a stage.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, int> PREOSO_FSMESSAGE_TICKET_INSIDE
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, int>()
                {
                    Code = "PREOSO_FSMESSAGE_TICKET_INSIDE",
                    DefaultValue = 10,
                    Description = "Prima notifica sms quando mancano N numeri per entrare al merci (-1 per disabilitare)",
                    Private = false,
                    AllowAutoGeneration = true
                };
            }
        }

        /// <summary>
        /// Second goods-entry stage, with a default of 5, below the first stage's 10.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, int> PREOSO_SNMESS_TICKET_INSIDE
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, int>()
                {
                    Code = "PREOSO_SNMESS_TICKET_INSIDE",
                    DefaultValue = 5,
                    Description = "Seconda notifica sms quando mancano N numeri per entrare al merci (-1 per disabilitare)",
                    Private = false,
                    AllowAutoGeneration = true
                };
            }
        }

        /// <summary>
        /// Defaults to -1, so the third goods-entry notice is disabled unless a value is stored.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, int> PREOSO_RDMESS_TICKET_INSIDE
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, int>()
                {
                    Code = "PREOSO_RDMESS_TICKET_INSIDE",
                    DefaultValue = -1,
                    Description = "Terza notifica sms quando mancano N numeri per entrare al merci (-1 per disabilitare)",
                    Private = false,
                    AllowAutoGeneration = true
                };
            }
        }


        /// <summary>
        /// OSO_LAT and OSO_LON hold, in decimal degrees, the office position that MAX_KM_FOR_GPS
        /// distances are measured from according to that setting's description. Both are doubles,
        /// and a change to one should be made to the pair together.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, double> OSO_LAT
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, double>()
                {
                    Code = "OSO_LAT",
                    DefaultValue = 44.4255966,
                    Description = "Latitudine Ufficio merci",
                    Private = false,
                    AllowAutoGeneration = true
                };
            }
        }

        public static ConfigurationDefinition<OSOConfigurationKeys, double> OSO_LON
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, double>()
                {
                    Code = "OSO_LON",
                    DefaultValue = 8.7653451,
                    Description = "Longitudine Ufficio merci",
                    Private = false,
                    AllowAutoGeneration = true
                };
            }
        }


        /// <summary>
        /// According to its description, when true a GPS position is required to activate a
        /// booking. MAX_KM_FOR_GPS then limits how far that position may be from the office point
        /// above.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, bool> GPS_MANDATORY
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, bool>()
                {
                    Code = "GPS_MANDATORY",
                    DefaultValue = true,
                    Description = "Imposta la posizione gps come obbligatoria per attivare una prenotazione",
                    Private = false,
                    AllowAutoGeneration = true
                };
            }
        }
        /// <summary>
        /// The int literal 300 converts implicitly to double, matching the declared value type. The
        /// unit is kilometres, according to the description.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, double> MAX_KM_FOR_GPS
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, double>()
                {
                    Code = "MAX_KM_FOR_GPS",
                    DefaultValue = 300,
                    Description = "Km massimi di distanza dal merci per attivare una prenotazione ",
                    Private = false,
                    AllowAutoGeneration = true
                };
            }
        }

        /// <summary>
        /// A Private string holding a message key rather than message text.
        /// DISPLAY_MESSAGE_BEFORE_EVACUATION starts with the same key, so the two defaults agree
        /// until one of them is changed.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, string> DISPLAY_MESSAGE_KEY
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, string>()
                {
                    Code = "DISPLAY_MESSAGE_KEY",
                    DefaultValue = "DISPLAY_FIX_MSG5",
                    Description = "messaggio per monitor esterno",
                    AllowAutoGeneration = true,
                    Private=true
                };
            }
        }

        /// <summary>
        /// According to its description, this holds the value the external display had before the
        /// evacuation state.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, string> DISPLAY_MESSAGE_BEFORE_EVACUATION
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, string>()
                {
                    Code = "DISPLAY_MESSAGE_BEFORE_EVACUATION",
                    DefaultValue = "DISPLAY_FIX_MSG5",
                    Description = "valore del monitor esterno antecedente allo stato di evacuazione",
                    AllowAutoGeneration = true,
                    Private = true
                };
            }
        }

        /// <summary>
        /// Defaults to true. It is a boolean switch for the external display's messages.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, bool> ENABLE_FIXED_MESSAGE
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, bool>()
                {
                    Code = "ENABLE_FIXED_MESSAGE",
                    DefaultValue = true,
                    Description = "abilita/disabilita messaggi dinamici monitor ext",
                    Private = false,
                    AllowAutoGeneration = true
                };
            }
        }

        /// <summary>
        /// A string default with an empty Description. The string type applies no check that the
        /// value is a valid address.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, string> EXTERNAL_DISPLAY_IP
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, string>()
                {
                    Code = "EXTERNAL_DISPLAY_IP",
                    DefaultValue = "192.168.1.10",
                    Description = "",
                    AllowAutoGeneration = true,
                    Private=false
                };
            }
        }


        /// <summary>
        /// Read together with EXTERNAL_DISPLAY_IP to reach the display. The default of 9000 lies
        /// inside the TCP port range 0 to 65535, which the int type does not enforce.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, int> EXTERNAL_DISPLAY_TCPPORT
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, int>()
                {
                    Code = "EXTERNAL_DISPLAY_TCPPORT",
                    DefaultValue = 9000,
                    Description = "Numero max di tentativi di accesso di un utente per PWA, dopo il quele si viene disabilitati",
                    Private = false,
                    AllowAutoGeneration = true
                };
            }
        }

        /// <summary>
        /// Defaults to false, so the PDF message after a request stays hidden unless a value is
        /// stored.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, bool> ENABLE_SHOW_OSO_PDF
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, bool>()
                {
                    Code = "ENABLE_SHOW_OSO_PDF",
                    DefaultValue = false,
                    Description = "Enable show pdf message after OSO request",
                    Private = false,
                    AllowAutoGeneration = true
                };
            }
        }

        /// <summary>
        /// The default is rebuilt from DateTime.Today on every read, so only its time of day,
        /// 05:20, is fixed, while its date is the current local date. Two reads on either side of
        /// midnight therefore return values a day apart.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, DateTime> WEEK_OSO_BOOKING_STARTTIME
        {
            get
            {
                return new ConfigurationDefinition<OSOConfigurationKeys, DateTime>()
                {
                    Code = "WEEK_OSO_BOOKING_STARTTIME",
                    DefaultValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 5, 20, 0),
                    Description = "Orario di inizio prenotazione infrasettimanale",
                    Private = true,
                    AllowAutoGeneration = true
                };
            }
        }

        /// <summary>
        /// Defaults to 21:00 today. With the 05:20 start above, the weekday booking window spans 15
        /// h 40 min.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, DateTime> WEEK_OSO_BOOKING_ENDTIME
        {
            get
            {
                return new ConfigurationDefinition<OSOConfigurationKeys, DateTime>()
                {
                    Code = "WEEK_OSO_BOOKING_ENDTIME",
                    DefaultValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 21, 0, 0),
                    Description = "Orario di fine prenotazione infrasettimanale",
                    Private = true,
                    AllowAutoGeneration = true
                };
            }
        }

        /// <summary>
        /// According to the descriptions, this setting and WEEKEND_OSO_BOOKING_ENDTIME apply on
        /// Saturday. The start default matches the weekday start of 05:20, and its date part
        /// likewise follows DateTime.Today.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, DateTime> WEEKEND_OSO_BOOKING_STARTTIME
        {
            get
            {
                return new ConfigurationDefinition<OSOConfigurationKeys, DateTime>()
                {
                    Code = "WEEKEND_OSO_BOOKING_STARTTIME",
                    DefaultValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 5, 20, 0),
                    Description = "Orario di inizio prenotazione al sabato",
                    Private = true,
                    AllowAutoGeneration = true
                };
            }
        }
        /// <summary>
        /// Defaults to 14:00, which gives a Saturday window from 05:20 to 14:00, that is 8 h 40
        /// min.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, DateTime> WEEKEND_OSO_BOOKING_ENDTIME
        {
            get
            {
                return new ConfigurationDefinition<OSOConfigurationKeys, DateTime>()
                {
                    Code = "WEEKEND_OSO_BOOKING_ENDTIME",
                    DefaultValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 14, 0, 0),
                    Description = "Orario di fine prenotazione al sabato",
                    Private = true,
                    AllowAutoGeneration = true
                };
            }
        }


        /// <summary>
        /// Main switch for the presence-confirmation requests, off by default. The three minute
        /// settings below describe the timing of those requests.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, bool> OSO_ENEBLE_MANAGE_PRESENCE_CONFIRM_REQ
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, bool>()
                {
                    Code = "OSO_ENEBLE_MANAGE_PRESENCE_CONFIRM_REQ",
                    DefaultValue = false,
                    Description = "Attiva l'invio delle richieste di conferma presenza in coda",
                    Private = true,
                    AllowAutoGeneration = true
                };
            }
        }
        /// <summary>
        /// Minutes to wait before the second request, with a default of 2. According to its
        /// description, 0 disables it, unlike the -1 used by the ticket thresholds.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, int> OSO_MIN_SND_PRESENCE_REQ
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, int>()
                {
                    Code = "OSO_MIN_SND_PRESENCE_REQ",
                    DefaultValue = 2,
                    Description = "Minuti di attesa prima dell'invio della seconda richiesta di presenza in coda [0 per disabilitare]",
                    Private = true,
                    AllowAutoGeneration = true
                };
            }
        }
        /// <summary>
        /// Minutes to wait before the third request, with a default of 2 and the same rule that 0
        /// disables it.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, int> OSO_MIN_RD_PRESENCE_REQ
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, int>()
                {
                    Code = "OSO_MIN_RD_PRESENCE_REQ",
                    DefaultValue = 2,
                    Description = "Minuti di attesa prima dell'invio della terza richiesta di presenza in coda [0 per disabilitare]",
                    Private = true,
                    AllowAutoGeneration = true
                };
            }
        }
        /// <summary>
        /// The default of 6 minutes bounds the whole confirmation process. With the defaults, the
        /// two waits of 2 minutes each add up to 4 minutes if they run one after the other, which
        /// is inside that limit.
        /// </summary>
        public static ConfigurationDefinition<OSOConfigurationKeys, int> OSO_MAX_MIN_PRESENCE_REQ
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<OSOConfigurationKeys, int>()
                {
                    Code = "OSO_MAX_MIN_PRESENCE_REQ",
                    DefaultValue = 6,
                    Description = "Intervallo max di attesa, in minuti, per il completamento del processo di conferma presenza in coda",
                    Private = true,
                    AllowAutoGeneration = true
                };
            }
        }


        /// <summary>
        /// Implements the IApplicationConfiguration member with a constant code that is the same
        /// for every instance.
        /// </summary>
        public string ApplicationCode { get { return "OSO"; } }
    }      
}
