/*
 * Holds the DRIVER application's localized texts, each one available in Italian and English. Each
 * static property builds a fresh LocalizationConfig from a dictionary that maps the language keys
 * LANG_ITA and LANG_ENG to their strings, then sets the config's Code to the property's own name.
 * ApplicationCode and ActiveLangCodes identify the application and the languages it serves, as the
 * ILocalizableApplication interface asks. Nothing is cached or shared: every read of any property
 * allocates a new dictionary and a new config, so a caller that changes one result does not affect
 * the next read.
 */
using System.Collections.Generic;
using DRALETO.Localization.Service.Const;

namespace DRALETO.Localization.DRIVER
{
    public partial class DRIVERLocalizationKeys : BaseMobileLocalizationKeys<DRIVERLocalizationKeys>, ILocalizableApplication
    {
        /// <summary>
        /// Expression-bodied, so each read returns the same literal "DRIVER".
        /// </summary>
        public string ApplicationCode => "DRIVER";

        /// <summary>
        /// Lists the same two languages that every entry below supplies a text for; if a language
        /// is added here but not to each dictionary, or the other way round, the two fall out of
        /// step.
        /// </summary>
        public List<string> ActiveLangCodes
        {
            get
            {
                // A new list is built on each get, with Italian first and English second, so a
                // caller that adds to or removes from it changes only its own copy.
                return new List<string> { LANG_ITA.LangCode, LANG_ENG.LangCode };
            }
        }

        /// <summary>
        /// Message for a licence plate that is already active, under the code "TARGAATTIVAERROR".
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> TARGAATTIVAERROR
        {
            get
            {
                // The collection initializer calls Add for each pair, so listing the same language
                // key twice would throw ArgumentException when the getter runs, not when the code
                // is compiled.
                LocalizationConfig<DRIVERLocalizationKeys> _conf = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
            {
                { LANG_ITA, "Targa già Attiva" },
                { LANG_ENG, "Active License plate" }
            });
                // Code is set after construction rather than passed in, and repeats the property
                // name as a string; every entry follows this pattern, so renaming a property means
                // editing this string by hand to keep them matching.
                _conf.Code = "TARGAATTIVAERROR";
                return _conf;

            }
        }
        /// <summary>
        /// Label asking the user to confirm the PIN they received; the English wording differs
        /// slightly from the Italian.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> CONFIRMBADGELABEL
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> _conf = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
            {
                { LANG_ITA, "Conferma il pin ricevuto" },
                { LANG_ENG, "Confirm with pin code" }
            });
                _conf.Code = "CONFIRMBADGELABEL";
                return _conf;

            }
        }
        /// <summary>
        /// Both languages carry the same text "PIN", but each key is still listed so that every
        /// active language has an entry.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> INSERTPIN
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> _conf = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
            {
                { LANG_ITA, "PIN" },
                { LANG_ENG, "PIN" }
            });
                _conf.Code = "INSERTPIN";
                return _conf;

            }
        }
        /***************QUICKLINKS*********************/
        public static LocalizationConfig<DRIVERLocalizationKeys> MOBILE_SESSION_NEWS
        {
            // This getter starts the group of quick-link titles, the ones whose codes begin with
            // MOBILE_SESSION_, which runs down to PULSANTEVERIFICA.
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> _conf = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
            {
                { LANG_ITA, "Informazioni" },
                { LANG_ENG, "Information" }
            });
                _conf.Code = "MOBILE_SESSION_NEWS";
                return _conf;

            }
        }
        /// <summary>
        /// Like INSERTPIN, the Italian and English texts are identical here, and both are still
        /// given.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> MOBILE_SESSION_TOTEMMOBILE
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> _conf = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
            {
                { LANG_ITA, "Totem Mobile" },
                { LANG_ENG, "Totem Mobile" }
            });
                _conf.Code = "MOBILE_SESSION_TOTEMMOBILE";
                return _conf;

            }
        }
        /// <summary>
        /// The text "TMS" is kept as it stands in both languages.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> MOBILE_SESSION_TMS
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> _conf = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
            {
                { LANG_ITA, "TMS" },
                { LANG_ENG, "TMS" }
            });
                _conf.Code = "MOBILE_SESSION_TMS";
                return _conf;

            }
        }

        /// <summary>
        /// Its English text "Check Container" is the same as the one in VERIFICACONTAINERPAGETITLE,
        /// but the codes differ, so the two can be translated apart later.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> MOBILE_SESSION_VERIFICA_CONTENITORE
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> _conf = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
            {
                { LANG_ITA, "Verifica Contenitore" },
                { LANG_ENG, "Check Container" }
            });
                _conf.Code = "MOBILE_SESSION_VERIFICA_CONTENITORE";
                return _conf;

            }
        }

        /// <summary>
        /// "One Stop Office" is used as-is for both languages.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> MOBILE_SESSION_OSO
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> _conf = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
            {
                { LANG_ITA, "One Stop Office" },
                { LANG_ENG, "One Stop Office" }
            });
                _conf.Code = "MOBILE_SESSION_OSO";
                return _conf;

            }
        }
        /// <summary>
        /// Italian and English put the words in a different order, so the English entry cannot be
        /// made by translating word for word.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> MOBILE_SESSION_INTERCHANGE_ATTIVI
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> _conf = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
            {
                { LANG_ITA, "Lista Interchange" },
                { LANG_ENG, "Interchange List" }
            });
                _conf.Code = "MOBILE_SESSION_INTERCHANGE_ATTIVI";
                return _conf;

            }
        }
        /// <summary>
        /// Title of the terminal map quick link.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> MOBILE_SESSION_MAPPA_TERMINAL
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> _conf = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
            {
                { LANG_ITA, "Mappa Terminal" },
                { LANG_ENG, "Terminal Map" }
            });
                _conf.Code = "MOBILE_SESSION_MAPPA_TERMINAL";
                return _conf;

            }
        }
        /// <summary>
        /// Button caption "Verifica"/"Check"; it is the last entry in the quick-link group.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> PULSANTEVERIFICA
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> _conf = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
            {
                { LANG_ITA, "Verifica" },
                { LANG_ENG, "Check" }
            });
                _conf.Code = "PULSANTEVERIFICA";
                return _conf;

            }
        }

        /*********************END QUICKLINKS***********/
        public static LocalizationConfig<DRIVERLocalizationKeys> ATTENZIONE
        {
            // Mixed-case warning title; ATTENZIONECAPS holds the upper-case form.
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> _conf = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
            {
                { LANG_ITA, "Attenzione" },
                { LANG_ENG, "Warning" }
            });
                _conf.Code = "ATTENZIONE";
                return _conf;

            }
        }
        /// <summary>
        /// The upper-case form is stored as its own entry, with its own code, rather than made by
        /// upper-casing ATTENZIONE when it is read.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ATTENZIONECAPS
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> _conf = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
            {
                { LANG_ITA, "ATTENZIONE" },
                { LANG_ENG, "WARNING" }
            });
                _conf.Code = "ATTENZIONECAPS";
                return _conf;

            }
        }
        /// <summary>
        /// Caption for a container's status.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> STATOCONTAINER
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> _conf = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
            {
                { LANG_ITA, "Stato Container" },
                { LANG_ENG, "Container status" }
            });
                _conf.Code = "STATOCONTAINER";
                return _conf;

            }
        }
        /// <summary>
        /// Error text for an empty container code field; the English is shorter and states only
        /// that the field is mandatory.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> MANCANZACONTAINERCOD
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> _conf = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
            {
                { LANG_ITA, "Il campo del codice container non può essere lasciato vuoto!" },
                { LANG_ENG, "Container Code is mandatory!" }
            });
                _conf.Code = "MANCANZACONTAINERCOD";
                return _conf;

            }
        }
        /// <summary>
        /// Text shown when there is no data to display; both versions end with an exclamation mark.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ASSENZADATI
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> _conf = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
            {
                { LANG_ITA, "Al momento non ci sono dati disponibili!" },
                { LANG_ENG, "No information available!" }
            });
                _conf.Code = "ASSENZADATI";
                return _conf;

            }
        }
        /// <summary>
        /// Generic "Confirm" caption.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> CONFERMA
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> _conf = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
            {
                { LANG_ITA, "Conferma" },
                { LANG_ENG, "Confirm" }
            });
                _conf.Code = "CONFERMA";
                return _conf;

            }
        }
        /// <summary>
        /// Generic failure message for an insert, under a code that begins with ERRORMESSAGE_
        /// unlike the others.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ERRORMESSAGE_GENERICINSERTERROR
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> _conf = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
            {
                { LANG_ITA, "Inserimento non effettuato" },
                { LANG_ENG, "Insertion failed" }
            });
                _conf.Code = "ERRORMESSAGE_GENERICINSERTERROR";
                return _conf;

            }
        }
        /// <summary>
        /// Page title; its English matches MOBILE_SESSION_VERIFICA_CONTENITORE while the Italian
        /// uses "Container" instead of "Contenitore".
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> VERIFICACONTAINERPAGETITLE
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> _conf = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
            {
                { LANG_ITA, "Verifica Container" },
                { LANG_ENG, "Check Container" }
            });
                _conf.Code = "VERIFICACONTAINERPAGETITLE";
                return _conf;

            }
        }
        /// <summary>
        /// Longer descriptive label that goes with the container check page, asking the user to
        /// check the container's status.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELVERIFICACONTENITORE
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> _conf = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
            {
                { LANG_ITA, "Verifica lo stato del Container" },
                { LANG_ENG, "Check container status" }
            });
                _conf.Code = "LABELVERIFICACONTENITORE";
                return _conf;

            }
        }


    }
}
