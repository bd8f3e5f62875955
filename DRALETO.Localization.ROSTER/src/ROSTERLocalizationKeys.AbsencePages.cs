/*
 * Defines the Italian display texts for the roster's shift and absence pages, as static properties
 * on the partial localization key class. Each getter builds a new LocalizationConfig from a
 * one-entry dictionary that maps the LANG_ITA key to a text. It then sets Code to a string equal
 * to the property's own name and returns the object. No property reads or writes shared state, so
 * callers can read them in any order and any number of times.
 */
using System.Collections.Generic;

using DRALETO.Localization.Service.Const;

namespace DRALETO.Localization.ROSTER
{
    public partial class ROSTERLocalizationKeys : BaseMobileLocalizationKeys<ROSTERLocalizationKeys>
    {
        /// <summary>
        /// DATATURNO is a getter, not a stored field. Each read allocates a new config and a new
        /// dictionary, so a caller that changes the returned object changes only its own copy, and
        /// the next read starts from the same values again.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> DATATURNO
        {
            get
            {
                // The dictionary holds a single entry keyed by LANG_ITA, so this property supplies
                // text for that one language only. Adding another language means adding another
                // key-value pair in this initializer.
                LocalizationConfig<ROSTERLocalizationKeys> translation1 = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Data" }
                });

                // Code is assigned after the constructor runs, and it matches the property name
                // character for character. If the property is renamed without updating this
                // string, or the string is changed alone, the two no longer agree.
                translation1.Code = "DATATURNO";
                return translation1;
            }
        }

        /// <summary>
        /// ORAINIZIO and ORAFINE form a pair of time labels for the start and the end. Each is
        /// built on its own, and neither reads the other.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ORAINIZIO
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> translation1 = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Ora inizio" }
                });

                // Like every Code in this class, this string is written out as a literal, not
                // taken from nameof. The compiler therefore cannot catch a mismatch after a
                // rename.
                translation1.Code = "ORAINIZIO";
                return translation1;
            }
        }

        public static LocalizationConfig<ROSTERLocalizationKeys> ORAFINE
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> translation1 = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Ora fine" }
                });

                translation1.Code = "ORAFINE";
                return translation1;
            }
        }

        /// <summary>
        /// APRIVIDEO follows the same build-then-set-Code sequence. Only the text and the code
        /// string differ from the properties around it.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> APRIVIDEO
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> translation1 = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Apri video" }
                });

                translation1.Code = "APRIVIDEO";
                return translation1;
            }
        }

        /// <summary>
        /// The MANSIONE text ends with a colon, which suits a label placed directly before a value.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> MANSIONE
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> translation1 = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Mansione:" }
                });

                translation1.Code = "MANSIONE";
                return translation1;
            }
        }

        /// <summary>
        /// FILTROTURNI holds a full instruction sentence rather than a short label. Its apostrophe
        /// needs no escaping inside an ordinary C# string literal.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> FILTROTURNI
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> translation1 = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Seleziona la data per la verifica o scorri l'elenco turni pianificati" }
                });

                translation1.Code = "FILTROTURNI";
                return translation1;
            }
        }

        /// <summary>
        /// VERIFICA returns a one-word text. It goes through the same per-read allocation as the
        /// longer sentences.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> VERIFICA
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> translation1 = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Verifica" }
                });

                translation1.Code = "VERIFICA";
                return translation1;
            }
        }

        /// <summary>
        /// The insertion keys start here. RITARDO, MALATTIA and FERIEJOLLY each come as a group of
        /// three: a base key, a key ending in INFO and a key ending in PAGETITLE. Their codes are
        /// built by joining these parts.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> INSERISCIGIUSTIFICATIVI
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> translation1 = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Inserisci un giustificativo" }
                });

                translation1.Code = "INSERISCIGIUSTIFICATIVI";
                return translation1;
            }
        }

        /// <summary>
        /// RITARDO has the same Italian text as STORICORITARDO but a different Code. Lookups by
        /// code keep the two apart, and editing one text leaves the other unchanged.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> RITARDO
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> translation1 = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Ritardo" }
                });

                translation1.Code = "RITARDO";
                return translation1;
            }
        }

        /// <summary>
        /// The INFO variant carries a longer descriptive sentence, while the base key holds the
        /// short name.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> INSERISCIRITARDOINFO
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> translation1 = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Inserisci ritardo per un turno" }
                });

                translation1.Code = "INSERISCIRITARDOINFO";
                return translation1;
            }
        }

        /// <summary>
        /// The PAGETITLE variant has its own text, separate from both the base and INFO texts, so
        /// each one can change independently.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> INSERISCIRITARDOPAGETITLE
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> translation1 = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Inserisci un Ritardo" }
                });

                translation1.Code = "INSERISCIRITARDOPAGETITLE";
                return translation1;
            }
        }

        /// <summary>
        /// MALATTIA and STORICOMALATTIA share the text "Malattia" but have distinct codes. This is
        /// the same arrangement as the RITARDO pair.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> MALATTIA
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> translation1 = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Malattia" }
                });

                translation1.Code = "MALATTIA";
                return translation1;
            }
        }

        public static LocalizationConfig<ROSTERLocalizationKeys> INSERISCIMALATTIAINFO
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> translation1 = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Inserisci un periodo di malattia" }
                });

                translation1.Code = "INSERISCIMALATTIAINFO";
                return translation1;
            }
        }

        /// <summary>
        /// This PAGETITLE text differs from the INFO text above it. A page title and its
        /// description are never taken from each other.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> INSERISCIMALATTIAPAGETITLE
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> translation1 = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Periodo di Malattia" }
                });

                translation1.Code = "INSERISCIMALATTIAPAGETITLE";
                return translation1;
            }
        }

        /// <summary>
        /// FERIEJOLLY and STORICOFERIEJOLLY have identical texts and different codes. Changing one
        /// text does not change the other.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> FERIEJOLLY
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> translation1 = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Ferie Jolly" }
                });

                translation1.Code = "FERIEJOLLY";
                return translation1;
            }
        }

        public static LocalizationConfig<ROSTERLocalizationKeys> INSERISCIFERIEJOLLYINFO
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> translation1 = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Inserisci un periodo ferie Jolly" }
                });

                translation1.Code = "INSERISCIFERIEJOLLYINFO";
                return translation1;
            }
        }

        /// <summary>
        /// This is the last property of the insertion group. The history keys that follow use the
        /// STORICO prefix in front of the same base names.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> INSERISCIFERIEJOLLYPAGETITLE
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> translation1 = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Inserisci Ferie Jolly" }
                });

                translation1.Code = "INSERISCIFERIEJOLLYPAGETITLE";
                return translation1;
            }
        }

        /// <summary>
        /// STORICOGIUSTIFICATIVI begins the history keys. Its code joins STORICO to GIUSTIFICATIVI,
        /// following the same naming rule as the insertion keys.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> STORICOGIUSTIFICATIVI
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> translation1 = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Storico giustificativi" }
                });

                translation1.Code = "STORICOGIUSTIFICATIVI";
                return translation1;
            }
        }

        /// <summary>
        /// STORICORITARDO reuses the base name RITARDO with the STORICO prefix. Its text matches
        /// RITARDO, but its code is different.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> STORICORITARDO
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> translation1 = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Ritardo" }
                });

                translation1.Code = "STORICORITARDO";
                return translation1;
            }
        }

        /// <summary>
        /// The STORICO INFO texts describe viewing past reports rather than inserting new ones.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> STORICORITARDOINFO
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> translation1 = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Visualizza segnalazioni di ritardi" }
                });

                translation1.Code = "STORICORITARDOINFO";
                return translation1;
            }
        }

        /// <summary>
        /// STORICORITARDOPAGETITLE returns a title text for the archive view. It is built
        /// independently of the other RITARDO keys.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> STORICORITARDOPAGETITLE
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> translation1 = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Archivio Ritardi" }
                });

                translation1.Code = "STORICORITARDOPAGETITLE";
                return translation1;
            }
        }

        /// <summary>
        /// STORICOMALATTIA returns the same text as MALATTIA under its own code, so a lookup by
        /// code returns this entry and not the other.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> STORICOMALATTIA
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> translation1 = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Malattia" }
                });

                translation1.Code = "STORICOMALATTIA";
                return translation1;
            }
        }

        /// <summary>
        /// This INFO text is returned exactly as written in the literal. The getter passes it
        /// through without changing it.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> STORICOMALATTIAINFO
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> translation1 = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Visuallizza le segnalazioni di malattia" }
                });

                translation1.Code = "STORICOMALATTIAINFO";
                return translation1;
            }
        }

        /// <summary>
        /// STORICOMALATTIAPAGETITLE follows the base, INFO and PAGETITLE pattern of the history
        /// keys, with its code formed the same way.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> STORICOMALATTIAPAGETITLE
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> translation1 = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Archivio Malattia" }
                });

                translation1.Code = "STORICOMALATTIAPAGETITLE";
                return translation1;
            }
        }

        /// <summary>
        /// STORICOFERIEJOLLY repeats the FERIEJOLLY text under a STORICO code, like the other
        /// history base keys.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> STORICOFERIEJOLLY
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> translation1 = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Ferie Jolly" }
                });

                translation1.Code = "STORICOFERIEJOLLY";
                return translation1;
            }
        }

        /// <summary>
        /// STORICOFERIEJOLLYINFO is the final property. Like every one before it, it returns a
        /// newly built config whose Code equals its name.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> STORICOFERIEJOLLYINFO
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> translation1 = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Visuallizza Ferie Jolly" }
                });

                translation1.Code = "STORICOFERIEJOLLYINFO";
                return translation1;
            }
        }
    }
}
