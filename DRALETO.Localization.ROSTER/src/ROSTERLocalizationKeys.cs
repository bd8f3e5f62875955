/*
 * Supplies the localized texts for the application whose code is "ROSTER". Each static property
 * builds a fresh LocalizationConfig on every read. That config maps the LANG_ITA entry to an
 * Italian string and sets Code to the property's own name. ApplicationCode and ActiveLangCodes
 * describe the application itself, and ActiveLangCodes lists only the Italian language code.
 * Nothing is cached or shared between calls, so the members can be read in any order and any
 * number of times.
 */
namespace DRALETO.Localization.ROSTER
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using DRALETO.Localization.Service.Const;

    /// <summary>
    /// ROSTER.Localization
    /// </summary>
    public partial class ROSTERLocalizationKeys : BaseMobileLocalizationKeys<ROSTERLocalizationKeys>, ILocalizableApplication
    {
        /// <summary>
        /// Constant identifier for this application; it is a fixed literal that does not depend on
        /// any instance state.
        /// </summary>
        public string ApplicationCode
        {
            get
            {
                return "ROSTER";
            }
        }

        /// <summary>
        /// A new list is built on each read, so adding to the returned list changes nothing for
        /// later callers. It holds exactly one entry, the code of LANG_ITA, which matches the
        /// single language every key below provides.
        /// </summary>
        public List<string> ActiveLangCodes
        {
            get
            {
                return new List<string>()
                {
                    LANG_ITA.LangCode
                };
            }
        }

        /// <summary>
        /// Every key property follows this shape: a new dictionary with one LANG_ITA entry is
        /// wrapped in a new LocalizationConfig, and the object initializer then sets Code. Two
        /// reads return two distinct objects, so comparing results by reference will not match.
        /// Changing a returned object does not affect the next read.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> HOMENAMEPAGE
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Turni Personali" }
                })
                { Code = "HOMENAMEPAGE" };
            }
        }


        /// <summary>
        /// Code is set to "TURNINAMEPAGE", the same text as the property name. Adding a key means
        /// copying this pattern and keeping the two names identical.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> TURNINAMEPAGE
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Turni SQ." }
                })
                { Code = "TURNINAMEPAGE" };
            }
        }
        /// <summary>
        /// Only Italian is provided here. A language added to ActiveLangCodes would need its own
        /// dictionary entry in this key and in every other key.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> GIUSTIFICATIVINAMEPAGE
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Giustificativi" }
                })
                { Code = "GIUSTIFICATIVINAMEPAGE" };
            }
        }

        /// <summary>
        /// Validation message for an empty matricola field; it has no placeholders, so it is shown
        /// as is.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> MATRICOLAVUOTA
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Il campo matricola non può essere vuoto!" }
                })
                { Code = "MATRICOLAVUOTA" };
            }
        }

        /// <summary>
        /// Same form as MATRICOLAVUOTA, but for the password field; the two keys differ only in the
        /// field named by the text.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> PSWVUOTA
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Il campo password non può essere vuoto!" }
                })
                { Code = "PSWVUOTA" };
            }
        }

        /// <summary>
        /// Fixed message with no placeholders; its Code "UTENTESCONOSCIUTO" is the string a caller
        /// would use to find this entry by code rather than through the property.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> UTENTESCONOSCIUTO
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Utente sconosciuto!" }
                })
                { Code = "UTENTESCONOSCIUTO" };
            }
        }

        /// <summary>
        /// Despite the Code "BADREQUEST", the Italian text tells the user that the matricola or
        /// password is wrong, so this key is a credentials message.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> BADREQUEST
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Matricola o Password non corrette!" }
                })
                { Code = "BADREQUEST" };
            }
        }

        /// <summary>
        /// Single-word text with no punctuation or placeholders, usable as a short heading.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ATTENZIONE
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Attenzione" }
                })
                { Code = "ATTENZIONE" };
            }
        }
        /// <summary>
        /// The only text here with composite-format placeholders, {0} and {1}. It must be filled
        /// through string.Format-style formatting with two arguments. For example, formatting with
        /// "Mario" and "123" gives "Benvenuto Mario - 123". With fewer than two arguments,
        /// string.Format throws a FormatException.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> BENVENUTO
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    {LANG_ITA, "Benvenuto {0} - {1}"}
                })
                { Code = "BENVENUTO" };
            }
        }
        /// <summary>
        /// Bare word with no placeholders; any shift details shown beside it are not part of this
        /// text.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> TURNO
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    {LANG_ITA, "Turno" }
                })
                { Code = "TURNO" };
            }
        }
        /// <summary>
        /// General no-data message, distinct from ASSENZATURNI, which speaks specifically of
        /// scheduled shifts.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ASSENZADATI
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Al momento non ci sono dati disponibili!" }
                })
                { Code = "ASSENZADATI" };
            }
        }

        /// <summary>
        /// Message with no placeholders stating that a ferie jolly request cannot be entered at the
        /// moment.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> NOFERIEJOLLY
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Al momento non è possibile inserire la richiesta di ferie jolly!" }
                })
                { Code = "NOFERIEJOLLY" };
            }
        }
        /// <summary>
        /// Full sentence with no placeholders about the absence of scheduled shifts; a caller
        /// cannot insert a date or count into it.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ASSENZATURNI
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Al momento non sono presenti turni programmati si prega di riprovare più tardi." }
                })
                { Code = "ASSENZATURNI" };
            }
        }

        /// <summary>
        /// Single-word text with no placeholders, paired in spirit with the other short labels in
        /// this class.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> CONFERMA
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    {LANG_ITA, "Conferma" }
                })
                { Code = "CONFERMA" };
            }
        }
        /// <summary>
        /// Start-date label; it pairs with LABELDATAFINE, and the two differ only in their text and
        /// Code.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> LABELDATAINIZIO
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    {LANG_ITA, "Data Inizio" }
                })
                { Code = "LABELDATAINIZIO" };
            }
        }
        /// <summary>
        /// End-date label, the counterpart of LABELDATAINIZIO, built the same way.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> LABELDATAFINE
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    {LANG_ITA, "Data Fine" }
                })
                { Code = "LABELDATAFINE" };
            }
        }

        /// <summary>
        /// Validation text stating that delay minutes must be a multiple of 5. For example, 15
        /// minutes satisfies the rule stated here and 12 does not. The check itself is not done by
        /// this key.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> MINUTIFORMATO
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "I minuti di ritardo devo essere un multiplo di 5!" }
                })
                { Code = "MINUTIFORMATO" };
            }
        }
        /// <summary>
        /// Lowercase fragment with no placeholder, so any minute count shown with it has to be
        /// joined by the caller.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> MINUTIXTURNO
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "minuti sul turno" }
                })
                { Code = "MINUTIXTURNO" };
            }
        }
        /// <summary>
        /// Like MINUTIXTURNO, a lowercase fragment with no placeholder, referring to a date rather
        /// than a shift.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> MINUTIINDATA
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    {LANG_ITA, "minuti in data" }
                })
                { Code = "MINUTIINDATA" };
            }
        }

        /// <summary>
        /// Short label ending in a colon and without placeholders, so the value it introduces has
        /// to be placed after it by the caller; AL has the same form.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> DAL
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    {LANG_ITA, "Dal:" }
                })
                { Code = "DAL" };
            }
        }
        /// <summary>
        /// Counterpart of DAL, built the same way and also ending in a colon.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> AL
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    {LANG_ITA, "Al:" }
                })
                { Code = "AL" };
            }
        }
        /// <summary>
        /// Colon-terminated label with no placeholder, in the same form as DAL and AL.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> INDATA
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    {LANG_ITA, "In data:" }
                })
                { Code = "INDATA" };
            }
        }
        /// <summary>
        /// Lowercase, colon-terminated fragment, so it reads as the continuation of a longer
        /// phrase.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> PERGIORNO
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    {LANG_ITA, "per il giorno:" }
                })
                { Code = "PERGIORNO" };
            }
        }

        /// <summary>
        /// Confirmation for a delay report, with no placeholders. RICEZIONEMALATTIA and
        /// RICEZIONEFERIEJOLLY share the same sentence and differ only in the kind of report named.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> RICEZIONERITARDO
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "La tua segnalazione di ritardo è stata ricevuta correttamente, grazie!" }
                })
                { Code = "RICEZIONERITARDO" };
            }
        }
        /// <summary>
        /// Same sentence as RICEZIONERITARDO, naming a sickness report instead; its Code matches
        /// the property name.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> RICEZIONEMALATTIA
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "La tua segnalazione di malattia è stata ricevuta correttamente, grazie!" }
                })
                { Code = "RICEZIONEMALATTIA" };
            }
        }
        /// <summary>
        /// Last key in the class; like the others it yields only the LANG_ITA text, and Code
        /// "RICEZIONEFERIEJOLLY" matches the property name.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> RICEZIONEFERIEJOLLY
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "La tua segnalazione di Ferie Jolly è stata ricevuta correttamente, grazie!" }
                })
                { Code = "RICEZIONEFERIEJOLLY" };
            }
        }
    }
}
