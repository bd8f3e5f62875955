/*
 * Supplies the DRIVER app's fixed interface texts as static properties on a partial class built on
 * BaseMobileLocalizationKeys<DRIVERLocalizationKeys>. The texts cover forwarder and container
 * choice on a mission, truck plate editing, interchange lists and a queue screen. Every getter
 * builds a new LocalizationConfig from a dictionary that maps LANG_ITA and LANG_ENG to a string.
 * It then sets Code to a string equal to the property's own name and returns the object. Nothing
 * is cached or shared between calls, so each read yields a separate instance, and a change one
 * caller makes to it is not seen by another.
 */
using System.Collections.Generic;
using DRALETO.Localization.Service.Const;

namespace DRALETO.Localization.DRIVER
{
    public partial class DRIVERLocalizationKeys : BaseMobileLocalizationKeys<DRIVERLocalizationKeys>
    {
        #region Mission
        /// <summary>
        /// Label shown before the forwarder code. The Italian text ends with a colon and a space,
        /// while the English one ends with the colon alone, so a value placed right after the label
        /// is spaced differently in each language.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELCODSPEDIZIONIERE
        {
            get
            {
                // Only the two languages listed here get an entry, so adding a language means
                // adding a pair to this initializer in every property. Listing the same language
                // twice would make Dictionary.Add throw ArgumentException each time the getter
                // runs, not at compile time.
                LocalizationConfig<DRIVERLocalizationKeys> res = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>{
                                { LANG_ITA, "Cod spedizioniere: " },
                                { LANG_ENG, "Forwarder Cod:" }
                            });
                // Code is assigned after construction and repeats the property name letter for
                // letter. The string does not follow a rename of the property, so keep the two in
                // step by hand.
                res.Code = "LABELCODSPEDIZIONIERE";
                return res;
            }
        }
        /// <summary>
        /// Placeholder for the forwarder code field. Both languages hold the same text, but each
        /// still has its own entry, so neither language is left without one.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> HOLDERCODSPEDIZ
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> res = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>{
                                { LANG_ITA, "Cod" },
                                { LANG_ENG, "Cod" }
                            });
                res.Code = "HOLDERCODSPEDIZ";
                return res;
            }
        }
        /// <summary>
        /// Message asking the user to select a forwarder before going on. Like every getter here,
        /// it allocates a new dictionary and config on each read, so a caller that shows it often
        /// can keep the returned instance.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> MANCANZASPEDIZIONIERE
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> res = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>{
                                { LANG_ITA, "Prima di proseguire è necesario selezionare lo spedizioniere!" },
                                { LANG_ENG, "In order to continue you must select the forwarder!" }
                            });
                res.Code = "MANCANZASPEDIZIONIERE";
                return res;
            }
        }
        /// <summary>
        /// Confirmation shown once a mission has been added. The Italian text speaks of an advance
        /// notice where the English text says mission, so the two entries are not word-for-word
        /// matches.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ALERTCONFIRMMISSIONCREATED
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> res = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>{
                                { LANG_ITA, "Il preavviso è stato inserito correttamente." },
                                { LANG_ENG, "Mission correctly added." }
                            });
                res.Code = "ALERTCONFIRMMISSIONCREATED";
                return res;
            }
        }
        /// <summary>
        /// Yes/no question about adding another Import or Export to the same mission. PULSANTESI
        /// and PULSANTENO below hold matching button captions in both languages.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> DOMANDAAGGIUNGIULTERIROREPREAVVISO
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> res = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>{
                                { LANG_ITA, "Vuoi aggiungere un ulteriore Import o Export al tuo preavviso?" },
                                { LANG_ENG, "Do you want to add another Import or Export to your mission?" }
                            });
                res.Code = "DOMANDAAGGIUNGIULTERIROREPREAVVISO";
                return res;
            }
        }
        /// <summary>
        /// Caption for an affirmative button. The Italian entry is written without an accent,
        /// exactly as stored.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> PULSANTESI
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> res = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>{
                                { LANG_ITA, "Si" },
                                { LANG_ENG, "Yes" }
                            });
                res.Code = "PULSANTESI";
                return res;
            }
        }
        /// <summary>
        /// Caption for a negative button. Both languages share the string "No", yet each keeps its
        /// own dictionary entry.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> PULSANTENO
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> res = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>{
                                { LANG_ITA, "No" },
                                { LANG_ENG, "No" }
                            });
                res.Code = "PULSANTENO";
                return res;
            }
        }
        /// <summary>
        /// Message for a booking that returned no containers.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ASSENZACONTAINERPERBOOKING
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> res = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>{
                                { LANG_ITA, "Non sono presenti container per il booking inserito!" },
                                { LANG_ENG, "There are no container for the inserted booking!" }
                            });
                res.Code = "ASSENZACONTAINERPERBOOKING";
                return res;
            }
        }
        /// <summary>
        /// Placeholder for the container picker. Its wording parallels
        /// PLACEHOLDERSELEZIONASPEDIZIONIERE, the matching forwarder picker text.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> PLACEHOLDERSELEZIONACONTAINER
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> res = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>{
                                { LANG_ITA, "Seleziona il container" },
                                { LANG_ENG, "Select container" }
                            });
                res.Code = "PLACEHOLDERSELEZIONACONTAINER";
                return res;
            }
        }
        /// <summary>
        /// Placeholder for the forwarder picker. MANCANZASPEDIZIONIERE above is the message that
        /// goes with leaving this choice empty.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> PLACEHOLDERSELEZIONASPEDIZIONIERE
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> res = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>{
                                { LANG_ITA, "Seleziona lo spedizioniere" },
                                { LANG_ENG, "Select forwarder" }
                            });
                res.Code = "PLACEHOLDERSELEZIONASPEDIZIONIERE";
                return res;
            }
        }
        #endregion Mission

        #region Camion

        /// <summary>
        /// Label placed before the truck's current license plate. Both languages end with a colon,
        /// so the value that follows reads the same way in each.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELEXISTINGTARGA
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> res = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>{
                                { LANG_ITA, "Targa esistente:" },
                                { LANG_ENG, "Existing License plate:" }
                            });
                res.Code = "LABELEXISTINGTARGA";
                return res;
            }
        }

        /// <summary>
        /// Label that asks for a new license plate. HOLDERNUOVATARGA gives the placeholder for the
        /// input that goes with it.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELISERISCITARGA
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> res = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>{
                                { LANG_ITA, "Inserisci la nuova targa:" },
                                { LANG_ENG, "Insert new license plate:" }
                            });
                res.Code = "LABELISERISCITARGA";
                return res;
            }
        }

        /// <summary>
        /// Placeholder text inside the new-plate input. The English entry is two words where the
        /// Italian one is a single word, so the widths differ between languages.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> HOLDERNUOVATARGA
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> res = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>{
                                { LANG_ITA, "Targa" },
                                { LANG_ENG, "License plate" }
                            });
                res.Code = "HOLDERNUOVATARGA";
                return res;
            }
        }
        /// <summary>
        /// Success message after a license plate edit. It is the positive counterpart of
        /// ERRORECAMPOTARGANONVALIDO, the rejection message below.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> CONFERMAEDITTARGA
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> res = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>{
                                { LANG_ITA, "Modifica targa completata con successo!" },
                                { LANG_ENG, "License plate edit successful completed!" }
                            });
                res.Code = "CONFERMAEDITTARGA";
                return res;
            }
        }
        /// <summary>
        /// Validation message for a license plate field that is not accepted. Its Code string
        /// repeats the property name, like every other key in this class.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ERRORECAMPOTARGANONVALIDO
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> res = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>{
                                { LANG_ITA, "Il campo targa non non è valido!" },
                                { LANG_ENG, "License plate field is not valid!" }
                            });
                res.Code = "ERRORECAMPOTARGANONVALIDO";
                return res;
            }
        }
        #endregion Camion

        #region Interchange
        /// <summary>
        /// Button caption that ends an interchange. The Italian verb is rendered in English as
        /// "Close".
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> PULSANTETERMINAINTERCHANGE
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> res = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>{
                                { LANG_ITA, "Termina interchange" },
                                { LANG_ENG, "Close interchange" }
                            });
                res.Code = "PULSANTETERMINAINTERCHANGE";
                return res;
            }
        }
        /// <summary>
        /// Title of the interchange list. The English entry reverses the Italian word order to read
        /// as a natural English title.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LISTAINTERCHANGEATTIVITITOLO
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> res = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>{
                                { LANG_ITA, "Lista Interchange" },
                                { LANG_ENG, "Interchange List" }
                            });
                res.Code = "LISTAINTERCHANGEATTIVITITOLO";
                return res;
            }
        }
        /// <summary>
        /// Text for an active interchange entry. Both languages share the same word, yet each still
        /// has its own entry.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> INTERCHANGEATTIVO
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> res = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>{
                                { LANG_ITA, "Interchange" },
                                { LANG_ENG, "Interchange" }
                            });
                res.Code = "INTERCHANGEATTIVO";
                return res;
            }
        }
        /// <summary>
        /// Empty-state message for when no active interchange is found. The Italian entry is the
        /// longer phrasing; the English one is shortened.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NOACTIVEINTERCHANGE
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> res = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>{
                                { LANG_ITA, "Non è stato trovato alcun interchange attivo!" },
                                { LANG_ENG, "No active interchange!" }
                            });
                res.Code = "NOACTIVEINTERCHANGE";
                return res;
            }
        }
        #endregion Interchange

        #region Prenotazione 
        /// <summary>
        /// Title of the page for waiting in line at the freight office counter. Both entries end
        /// with a colon, so something is meant to follow the title on screen.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> TITLEFRONTPAGE
        {
            get
            {
                LocalizationConfig<DRIVERLocalizationKeys> res = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>{
                                { LANG_ITA, "Sei in coda per accedere allo sportello dell'ufficio merci:" },
                                { LANG_ENG, "You're in queue to access the freight office counter:" }
                            });
                res.Code = "TITLEFRONTPAGE";
                return res;
            }
        }
        #endregion
    }
}
