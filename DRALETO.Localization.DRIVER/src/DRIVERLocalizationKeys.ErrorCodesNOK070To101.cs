/*
 * Defines the error entries NOK070 through NOK101 on a partial localization key class as static
 * read-only properties, each pairing one code with an Italian and an English message. Every getter
 * builds a fresh LocalizationConfig holding a two-entry dictionary keyed by the LANG_ITA and
 * LANG_ENG language values from the base class, and sets its Code to the same text as the property
 * name. Because nothing is cached, each read allocates a new object and dictionary, and a caller
 * that changes the returned instance leaves later reads unaffected.
 */
using System;
using System.Collections.Generic;
using DRALETO.Localization.Service.Const;

namespace DRALETO.Localization.DRIVER
{
    public partial class DRIVERLocalizationKeys : BaseMobileLocalizationKeys<DRIVERLocalizationKeys>
    {
        /// <summary>
        /// The Code set in the object initializer is the string callers see for this entry, so it
        /// must stay equal to the property name when an entry is added or renamed. The dictionary
        /// initializer calls Add, so listing the same language key twice would throw
        /// ArgumentException each time this property is read, not once at startup.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NOK070 { get => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Prenotazione doppia" }, { LANG_ENG, "Double booking" } }) { Code = "NOK070" }; }

        /// <summary>
        /// The Italian and English texts are separate literals, so editing one language does not
        /// update the other, and both must be changed together to keep the pair consistent.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NOK071 { get => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Codice Container non valido (vuoto o null)" }, { LANG_ENG, "Invalid Container Code (empty or null)" } }) { Code = "NOK071" }; }
        
        public static LocalizationConfig<DRIVERLocalizationKeys> NOK072 { get => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Ordine non valorizzato" }, { LANG_ENG, "Order not completed" } }) { Code = "NOK072" }; }

        public static LocalizationConfig<DRIVERLocalizationKeys> NOK074 { get => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Buono di consegna scaduto" }, { LANG_ENG, "Expired delivery note" } }) { Code = "NOK074" }; }

        public static LocalizationConfig<DRIVERLocalizationKeys> NOK075 { get => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Contenitore non ritirabile" }, { LANG_ENG, "Non-retractable container" } }) { Code = "NOK075" }; }

        /// <summary>
        /// NOK075, NOK076 and NOK077 carry identical text in both languages, so a user sees the
        /// same message for all three and only the Code value tells them apart.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NOK076 { get => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Contenitore non ritirabile" }, { LANG_ENG, "Non-retractable container" } }) { Code = "NOK076" }; }

        public static LocalizationConfig<DRIVERLocalizationKeys> NOK077 { get => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Contenitore non ritirabile" }, { LANG_ENG, "Non-retractable container" } }) { Code = "NOK077" }; }

        public static LocalizationConfig<DRIVERLocalizationKeys> NOK079 { get => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Contenitore in lavorazione" }, { LANG_ENG, "Container in progress" } }) { Code = "NOK079" }; }

        public static LocalizationConfig<DRIVERLocalizationKeys> NOK080 { get => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Non esiste movimento di ingresso" }, { LANG_ENG, "There is no entry movement" } }) { Code = "NOK080" }; }

        public static LocalizationConfig<DRIVERLocalizationKeys> NOK082 { get => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Contenitore non presente a parco" }, { LANG_ENG, "Container not present in the park" } }) { Code = "NOK082" }; }

        public static LocalizationConfig<DRIVERLocalizationKeys> NOK084 { get => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Errore ciclo consegna di un contenitore già a parco" }, { LANG_ENG, "Delivery cycle error of a container already in the park" } }) { Code = "NOK084" }; }

        public static LocalizationConfig<DRIVERLocalizationKeys> NOK085 { get => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Nave non operativa" }, { LANG_ENG, "Non-operational ship" } }) { Code = "NOK085" }; }

        public static LocalizationConfig<DRIVERLocalizationKeys> NOK087 { get => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Soglia vuoti superata" }, { LANG_ENG, "Empty threshold exceeded" } }) { Code = "NOK087" }; }

        public static LocalizationConfig<DRIVERLocalizationKeys> NOK092 { get => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Targa già attiva" }, { LANG_ENG, "Plate already active" } }) { Code = "NOK092" }; }

        /// <summary>
        /// Like NOK071, this entry names the empty-or-null case in its message. The message is
        /// fixed text with no placeholder for the rejected value.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NOK095 { get => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Targa non valida (null or empty)" }, { LANG_ENG, "Invalid license plate (null or empty)" } }) { Code = "NOK095" }; }

        public static LocalizationConfig<DRIVERLocalizationKeys> NOK096 { get => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Errore ricerca badge" }, { LANG_ENG, "Badge search error" } }) { Code = "NOK096" }; }

        public static LocalizationConfig<DRIVERLocalizationKeys> NOK097 { get => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Badge non presente o non attivo" }, { LANG_ENG, "Badge not present or not active" } }) { Code = "NOK097" }; }

        public static LocalizationConfig<DRIVERLocalizationKeys> NOK098 { get => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Nessun dettaglio definito" }, { LANG_ENG, "No detail defined" } }) { Code = "NOK098" }; }

        /// <summary>
        /// Both languages map to the same word here, so switching between LANG_ITA and LANG_ENG
        /// yields the same message for this code.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NOK099 { get => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Exception" }, { LANG_ENG, "Exception" } }) { Code = "NOK099" }; }

        public static LocalizationConfig<DRIVERLocalizationKeys> NOK100 { get => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Errore di generazione PDF interchange" }, { LANG_ENG, "PDF interchange generation error" } }) { Code = "NOK100" }; }

        /// <summary>
        /// NOK085's messages begin the same way, but this entry's texts end with IMO, so a user can
        /// tell the two codes apart by message as well as by Code.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NOK101 { get => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Nave non operativa per IMO" }, { LANG_ENG, "Non-operational ship IMO" } }) { Code = "NOK101" }; }
    }
}
