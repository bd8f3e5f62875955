/*
 * Supplies Italian and English display texts as static properties on a partial key class, which
 * derives from BaseMobileLocalizationKeys with itself as the type argument. Each getter builds a
 * fresh LocalizationConfig from a dictionary that maps the LANG_ITA and LANG_ENG keys to text. It
 * then sets Code to the property's own name through an object initializer. Nothing is cached or
 * shared between properties, so reading a property twice yields two distinct objects, and no call
 * order is required.
 */
using System;
using System.Collections.Generic;
using DRALETO.Localization.Service.Const;

namespace DRALETO.Localization.DRIVER
{
    public partial class DRIVERLocalizationKeys : BaseMobileLocalizationKeys<DRIVERLocalizationKeys>
    {
        /// <summary>
        /// Carico vuoto
        /// </summary>
        new public static LocalizationConfig<DRIVERLocalizationKeys> PULSANTECARICOVUOTO
        {
            // The new modifier marks this property as hiding any inherited member named
            // PULSANTECARICOVUOTO; static members are bound by the type named at the call site, so
            // a read through the base type would not reach this one.
            get
            {
                // Code is assigned by the object initializer after the constructor returns, so the
                // constructor runs before Code is set; here, as in every entry, Code equals the
                // property name.
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
                {
                    [LANG_ITA] = "Carico vuoto",
                    [LANG_ENG] = "Load empty"
                })
                { Code = "PULSANTECARICOVUOTO" };
            }
        }

        /// <summary>
        /// Scarico pieno
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> PULSANTESCARICOPIENI
        {
            // Every read allocates a new dictionary and a new config, so a caller that looks the
            // text up repeatedly can keep the returned object instead of reading the property
            // again.
            get
            {
                // The indexer form [key] = value assigns rather than adds, so a repeated language
                // key would keep the last value instead of throwing as an Add-based collection
                // initializer would.
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
                {
                    [LANG_ITA] = "Scarico pieno",
                    [LANG_ENG] = "Discharge full"
                })
                { Code = "PULSANTESCARICOPIENI" };
            }
        }

        /// <summary>
        /// Scarico vuoto
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> PULSANTESCARICOVUOTO
        {
            get
            {
                // Only LANG_ITA and LANG_ENG are filled in, so a lookup by any other language key
                // finds no entry in this dictionary.
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
                {
                    [LANG_ITA] = "Scarico vuoto",
                    [LANG_ENG] = "Discharge empty"
                })
                { Code = "PULSANTESCARICOVUOTO" };
            }
        }

        /// <summary>
        /// E' necessario inserire il PIN!
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> MANCANZAPIN
        {
            get
            {
                // The English value is a separate hand-written string, not derived from the
                // Italian one, so a wording change has to be made in both entries.
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
                {
                    [LANG_ITA] = "E' necessario inserire il PIN!",
                    [LANG_ENG] = "PIN required!"
                })
                { Code = "MANCANZAPIN" };
            }
        }

        /// <summary>
        /// PIN errato!
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> PINERRATO
        {
            get
            {
                // This config and the one from MANCANZAPIN differ in Code and in their text; Code
                // is the only member set besides the dictionary.
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
                {
                    [LANG_ITA] = "PIN errato!",
                    [LANG_ENG] = "Wrong PIN!"
                })
                { Code = "PINERRATO" };
            }
        }

        /// <summary>
        /// E' richiesto l'inserimento del PIN di svincolo telematico per proseguire!
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> PINREQUIREDALERT
        {
            get
            {
                // The Italian and English values differ in length and wording; each language
                // string is stored exactly as written, with no formatting placeholders.
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
                {
                    [LANG_ITA] = "E' richiesto l'inserimento del PIN di svincolo telematico per proseguire!",
                    [LANG_ENG] = "It is necessary to insert a PIN to continue!"
                })
                { Code = "PINREQUIREDALERT" };
            }
        }

        /// <summary>
        /// Inserisci il codice container: 
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELCODICECONTAINER
        {
            get
            {
                // The Italian value ends with a space after the colon while the English value does
                // not, so a caller that appends an input value gets a different separator per
                // language.
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
                {
                    [LANG_ITA] = "Inserisci il codice container: ",
                    [LANG_ENG] = "Insert container code:"
                })
                { Code = "LABELCODICECONTAINER" };
            }
        }

        /// <summary>
        /// Prosegui
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> PULSANTEPROSEGUI
        {
            // For example, a lookup of this config's dictionary with LANG_ENG returns "Continue",
            // and with LANG_ITA it returns "Prosegui".
            get
            {
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
                {
                    [LANG_ITA] = "Prosegui",
                    [LANG_ENG] = "Continue"
                })
                { Code = "PULSANTEPROSEGUI" };
            }
        }

        /// <summary>
        /// Cerca
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> PULSANTECERCA
        {
            get
            {
                // Same construction as the other entries: a two-entry dictionary followed by Code
                // set to "PULSANTECERCA".
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
                {
                    [LANG_ITA] = "Cerca",
                    [LANG_ENG] = "Find"
                })
                { Code = "PULSANTECERCA" };
            }
        }

        /// <summary>
        /// Carico pieni
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LOADFULLTITOLO
        {
            get
            {
                // Code "LOADFULLTITOLO" follows the property name exactly, like every other entry,
                // regardless of how the name itself is formed.
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
                {
                    [LANG_ITA] = "Carico pieni",
                    [LANG_ENG] = "Load full"
                })
                { Code = "LOADFULLTITOLO" };
            }
        }

        /// <summary>
        /// Carico vuoto qtà
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> PULSANTECARICOVUOTOQTA
        {
            get
            {
                // The Code differs from PULSANTECARICOVUOTO only by its trailing QTA, so the two
                // remain separate entries with separate texts.
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
                {
                    [LANG_ITA] = "Carico vuoto qtà",
                    [LANG_ENG] = "Load empty qty"
                })
                { Code = "PULSANTECARICOVUOTOQTA" };
            }
        }

        /// <summary>
        /// Inserisci il PIN:
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELINSERISCIPIN
        {
            get
            {
                // The Italian and English values both end with a colon and no trailing space here.
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
                {
                    [LANG_ITA] = "Inserisci il PIN:",
                    [LANG_ENG] = "Insert PIN:"
                })
                { Code = "LABELINSERISCIPIN" };
            }
        }

        /// <summary>
        /// PIN
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> HOLDERINSERISCIPIN
        {
            get
            {
                // Both languages carry the same text, but each key is still set explicitly so the
                // dictionary holds an entry for either language.
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
                {
                    [LANG_ITA] = "PIN",
                    [LANG_ENG] = "PIN"
                })
                { Code = "HOLDERINSERISCIPIN" };
            }
        }

        /// <summary>
        /// Inserisci il numero di booking: 
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELBOOKINGCODE
        {
            get
            {
                // The Italian value ends with a trailing space after the colon; the English value
                // has none.
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
                {
                    [LANG_ITA] = "Inserisci il numero di booking: ",
                    [LANG_ENG] = "Inserisci booking number:"
                })
                { Code = "LABELBOOKINGCODE" };
            }
        }

        /// <summary>
        /// Il campo booking è obbligatorio!
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ALERTBOOKINGCODE
        {
            get
            {
                // Each getter returns an independent object, so a caller that changes the returned
                // config does not affect later reads of this property.
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
                {
                    [LANG_ITA] = "Il campo booking è obbligatorio!",
                    [LANG_ENG] = "Booking field is mandatory!"
                })
                { Code = "ALERTBOOKINGCODE" };
            }
        }

        /// <summary>
        /// E' necessario scegliere la quantità!
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ALERTQTACONTAINER
        {
            get
            {
                // The English value starts with a lowercase letter while the Italian one is
                // capitalized; the strings are returned as stored, with no case adjustment applied
                // here.
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
                {
                    [LANG_ITA] = "E' necessario scegliere la quantità!",
                    [LANG_ENG] = "it is necessary to choose the quantity!"
                })
                { Code = "ALERTQTACONTAINER" };
            }
        }

        /// <summary>
        /// E' necessario scegliere il tipo di container!
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ALERTCONTAINERTYPE
        {
            get
            {
                // Built the same way as ALERTQTACONTAINER: a two-language dictionary, then Code
                // set to the matching property name.
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
                {
                    [LANG_ITA] = "E' necessario scegliere il tipo di container!",
                    [LANG_ENG] = "it is necessary to choose the container type!"
                })
                { Code = "ALERTCONTAINERTYPE" };
            }
        }

        /// <summary>
        /// N° booking
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> HOLDERBOOKINGCODE
        {
            get
            {
                // Identical values in both languages, each stored under its own key, so either
                // language lookup finds the same text.
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
                {
                    [LANG_ITA] = "N° booking",
                    [LANG_ENG] = "N° booking"
                })
                { Code = "HOLDERBOOKINGCODE" };
            }
        }

        /// <summary>
        /// Tipo container: 
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELTIPOCONTAINER
        {
            get
            {
                // The Italian value has a colon and a trailing space, while the English value has
                // neither, so the two render with different punctuation.
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
                {
                    [LANG_ITA] = "Tipo container: ",
                    [LANG_ENG] = "Type of container"
                })
                { Code = "LABELTIPOCONTAINER" };
            }
        }

        /// <summary>
        /// Quantità:
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELQTA
        {
            get
            {
                // The Italian value ends with a space after the colon even though its summary
                // shows none; the dictionary value, not the summary, is what the config carries.
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
                {
                    [LANG_ITA] = "Quantità: ",
                    [LANG_ENG] = "Quantity:"
                })
                { Code = "LABELQTA" };
            }
        }

        /// <summary>
        /// Spedizioniere: 
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELSPEDIZIONIERE
        {
            get
            {
                // The Italian value keeps a trailing space after the colon and the English value
                // does not, as in the other colon-ending labels here.
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
                {
                    [LANG_ITA] = "Spedizioniere: ",
                    [LANG_ENG] = "Forwarder:"
                })
                { Code = "LABELSPEDIZIONIERE" };
            }
        }
    }
}
