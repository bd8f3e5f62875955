/*
 * Supplies the text for the profile, device-verification and reservation-list screens as static
 * properties in Italian and English. Each getter builds a new LocalizationConfig from a dictionary
 * that maps LANG_ITA and LANG_ENG to their strings. It then sets Code to a string equal to the
 * property's name and returns the object. Nothing is cached or shared between properties, so every
 * read allocates a fresh object. Each entry can be edited on its own without affecting the rest.
 */
using System;
using System.Collections.Generic;
using DRALETO.Localization.Service.Const;

namespace DRALETO.Localization.DRIVER
{
    public partial class DRIVERLocalizationKeys : BaseMobileLocalizationKeys<DRIVERLocalizationKeys>
    {

        /// <summary>
        /// The Italian and English values are the same text, but both keys are still listed so each
        /// language has its own entry.
        /// </summary>
        static public LocalizationConfig<DRIVERLocalizationKeys> DATERIFLABEL
        {
            // Each read of this getter builds a new object. Two reads give distinct instances, so
            // compare entries by their Code rather than by reference.
            get
            {




                // The collection initializer calls Dictionary.Add once per pair. Listing the same
                // language key twice would throw ArgumentException every time the property is
                // read, not at startup.
                var s = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, String>{
                                {LANG_ITA,"Data Rif:"},
                                {LANG_ENG,"Data Rif:"},

                              });

                // Code is assigned after construction and mirrors the property name. Keep the two
                // matching when renaming, because the string, not the property, is what the
                // returned object carries.
                s.Code = "DATERIFLABEL";

                return s;
            }
        }

        static public LocalizationConfig<DRIVERLocalizationKeys> ALTEZZALABEL
        {
            get
            {




                var s = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, String>{
                                {LANG_ITA,"Altezza:"},
                                {LANG_ENG,"Height:"},

                              });

                s.Code = "ALTEZZALABEL";

                return s;
            }
        }

        /// <summary>
        /// The colon is part of the stored value in both languages, so any caller that shows this
        /// text shows the colon too.
        /// </summary>
        static public LocalizationConfig<DRIVERLocalizationKeys> LUNGHEZZALABEL
        {
            get
            {




                // Values are free text for each language and are stored exactly as written.
                // Nothing here checks or transforms them.
                var s = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, String>{
                                {LANG_ITA,"Lughezza:"},
                                {LANG_ENG,"Lenght:"},

                              });

                s.Code = "LUNGHEZZALABEL";

                return s;
            }
        }

        /// <summary>
        /// The Italian value is a feminine plural form, so it fits only feminine nouns. A context
        /// needing another form needs its own key rather than this one.
        /// </summary>
        static public LocalizationConfig<DRIVERLocalizationKeys> LABELALLFEMMINILE
        {
            get
            {




                var s = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, String>{
                                {LANG_ITA,"Tutte"},
                                {LANG_ENG,"All"},

                              });

                s.Code = "LABELALLFEMMINILE";

                return s;
            }
        }

        static public LocalizationConfig<DRIVERLocalizationKeys> PROFILOTITLEPAGE
        {
            get
            {




                var s = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, String>{
                                {LANG_ITA,"Profilo Utente"},
                                {LANG_ENG,"User Profile"},

                              });

                s.Code = "PROFILOTITLEPAGE";

                return s;
            }
        }

        /// <summary>
        /// The English value is "OK" rather than a word-for-word translation of the Italian. Each
        /// language's text is chosen independently, not derived from the other.
        /// </summary>
        static public LocalizationConfig<DRIVERLocalizationKeys> PULSANTECONFERMA
        {
            get
            {




                var s = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, String>{
                                {LANG_ITA,"Conferma"},
                                {LANG_ENG,"OK"},

                              });

                s.Code = "PULSANTECONFERMA";

                return s;
            }
        }

        /// <summary>
        /// This has the same shape as the other entries: a two-language dictionary, then a Code
        /// equal to the property name.
        /// </summary>
        static public LocalizationConfig<DRIVERLocalizationKeys>BADGELABEL
        {
            get
            {




                var s = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, String>{
                                {LANG_ITA,"Badge"},
                                {LANG_ENG,"Badge"},

                              });

                s.Code = "BADGELABEL";

                return s;
            }
        }

        /// <summary>
        /// The value is one long paragraph with no line breaks. Any wrapping or splitting is left
        /// to whatever displays it.
        /// </summary>
        static public LocalizationConfig<DRIVERLocalizationKeys> BADGEINFO
        {
            get
            {




                // The text describes a sequence of entering a badge, confirming, then typing a
                // received PIN. ALERTPINNULL in this file holds the message about an empty PIN
                // field.
                var s = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, String>{
                                {LANG_ITA,"NOTA: per poter visualizzare le informazioni personali del profilo è prima necessario verificare il dispositivo. Inserisci il tuo badge e premi su conferma per proseguire, riceverai un PIN da inserire negli appositi spazi."},
                                {LANG_ENG,"NOTE: in order to view the personal information of the profile it is first necessary to check the device. Insert your badge and press on confirmation to continue, you will receive a PIN to insert in the appropriate spaces."},

                              });

                s.Code = "BADGEINFO";

                return s;
            }
        }

        static public LocalizationConfig<DRIVERLocalizationKeys> FULLNAMELABEL
        {
            get
            {




                var s = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, String>{
                                {LANG_ITA,"Nome"},
                                {LANG_ENG,"Name"},

                              });

                s.Code = "FULLNAMELABEL";

                return s;
            }
        }

        static public LocalizationConfig<DRIVERLocalizationKeys> NUMTELLABEL
        {
            get
            {




                // Like most entries here, this one has no trailing colon, unlike the "Altezza:"
                // style labels.
                var s = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, String>{
                                {LANG_ITA,"Numero di telefono"},
                                {LANG_ENG,"Telephone number"},

                              });

                s.Code = "NUMTELLABEL";

                return s;
            }
        }

        static public LocalizationConfig<DRIVERLocalizationKeys> PATENTELABEL
        {
            get
            {




                var s = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, String>{
                                {LANG_ITA,"Patente"},
                                {LANG_ENG,"Driving license"},

                              });

                s.Code = "PATENTELABEL";

                return s;
            }
        }

        /// <summary>
        /// The value asks a yes/no question in two sentences. The file also defines the Conferma
        /// and Annulla labels as separate keys, PULSANTECONFERMA and PULSANTEANNULLA.
        /// </summary>
        static public LocalizationConfig<DRIVERLocalizationKeys> LOGOUTMSG
        {
            get
            {




                // Both texts end with a full stop and contain an apostrophe in the Italian.
                // Apostrophes need no escaping inside a C# string literal; double quotes would.
                var s = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, String>{
                                {LANG_ITA,"Confermi di voler disconnettere questo dispositivo? Se ti disconetti ora, per visualizzare le informazioni del tuo profilo in futuro dovrai eseguire nuovamente l'accesso."},
                                {LANG_ENG,"Are you sure you want to disconnect this device? If you disconnect yourself now, to view your profile information in the future you will have to log in again."},

                              });

                s.Code = "LOGOUTMSG";

                return s;
            }
        }

        static public LocalizationConfig<DRIVERLocalizationKeys> PULSANTEANNULLA
        {
            get
            {




                var s = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, String>{
                                {LANG_ITA,"Annulla"},
                                {LANG_ENG,"Cancel"},

                              });

                s.Code = "PULSANTEANNULLA";

                return s;
            }
        }

        /// <summary>
        /// The layout is laid out differently from the entries above, but the steps are identical:
        /// build the dictionary, set Code, return.
        /// </summary>
        static public LocalizationConfig<DRIVERLocalizationKeys> ALERTPINNULL
        {
            get {




                                 // The dictionary has no blank trailing line before the closing
                                 // brace. Layout inside the initializer has no effect on the
                                 // result.
                                 var s = new LocalizationConfig<DRIVERLocalizationKeys>(
                                        new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, String> {
                                            { LANG_ITA, "Il campo PIN non può essere lasciato vuoto!"},
                                            { LANG_ENG,"PIN field cannot be left empty!"},
                                });

                        s.Code = "ALERTPINNULL";

                        return s;
            }
        }

        /// <summary>
        /// This and the following entries hold labels for the reservation list: title, creation
        /// date, plate, appointment window, job type, container type and booking.
        /// </summary>
        static public LocalizationConfig<DRIVERLocalizationKeys> LISTAPREAVVISITITOLO
        {
            get
            {

                 var s = new LocalizationConfig<DRIVERLocalizationKeys>(
                       new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, String> {
                           { LANG_ITA, "Lista preavvisi"},
                       { LANG_ENG,"Reservation list"},
                       });

                s.Code = "LISTAPREAVVISITITOLO";

                return s;
            }
        }

        static public LocalizationConfig<DRIVERLocalizationKeys> DATAPREAVVISO
        {
            get
            {

                // The Italian "Creato:" and English "Creation:" differ in grammatical form. Each
                // string is stored verbatim, so the wording shown per language comes only from
                // here.
                var s = new LocalizationConfig<DRIVERLocalizationKeys>(
                      new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, String> {
                          { LANG_ITA,"Creato:"},
                      { LANG_ENG,"Creation:"},
                      });

                s.Code = "DATAPREAVVISO";

                return s;
            }
        }

        static public LocalizationConfig<DRIVERLocalizationKeys> TARGAMOTRICE
        {
            get
            {

                // The English value uses "Licence" while the key name is Italian. Keys are
                // identifiers and are not translated.
                var s = new LocalizationConfig<DRIVERLocalizationKeys>(
                      new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, String> {
                          { LANG_ITA,"Targa:"},
                      { LANG_ENG,"Licence plate:"},
                      });

                s.Code = "TARGAMOTRICE";

                return s;
            }
        }

        static public LocalizationConfig<DRIVERLocalizationKeys> TIMEFRAME
        {
            get
            {

                // The Italian word means appointment while the English uses "Window:". The two
                // values need not be literal translations of each other.
                var s = new LocalizationConfig<DRIVERLocalizationKeys>(
                      new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, String> {
                          { LANG_ITA,"Appuntamento:"},
                      { LANG_ENG,"Window:"},
                      });

                s.Code = "TIMEFRAME";

                return s;
            }
        }

        static public LocalizationConfig<DRIVERLocalizationKeys> IMPORTEXPORTJOBSLABEL
        {
            get
            {

                var s = new LocalizationConfig<DRIVERLocalizationKeys>(
                      new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, String> {
                          { LANG_ITA,"Export-Import:"},
                      { LANG_ENG,"Export-Import:"},
                      });

                s.Code = "IMPORTEXPORTJOBSLABEL";

                return s;
            }
        }

        /// <summary>
        /// Abbreviations such as "Cont." keep their periods inside the stored value, so a short
        /// label still ends with the colon.
        /// </summary>
        static public LocalizationConfig<DRIVERLocalizationKeys>CONTAINERTYPE
        {
            get
            {

                var s = new LocalizationConfig<DRIVERLocalizationKeys>(
                      new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, String> {
                          { LANG_ITA,"Tipo Cont.:"},
                      { LANG_ENG,"Cont. Type:"},

                      });

                s.Code = "CONTAINERTYPE";

                return s;
            }
        }

        /// <summary>
        /// The last key in this partial. A new key added in any part of the class needs a property
        /// name and Code string not used elsewhere in the class. Its dictionary must not repeat a
        /// language key.
        /// </summary>
        static public LocalizationConfig<DRIVERLocalizationKeys> BOOKING
        {
            get
            {

                var s = new LocalizationConfig<DRIVERLocalizationKeys>(
                      new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, String> {
                          { LANG_ITA,"Booking:"},
                      { LANG_ENG,"Booking:"},

                      });

                // The Code literal is written by hand, so a copied block must have its Code
                // updated along with the property name.
                s.Code = "BOOKING";

                return s;
            }
        }


    }
}
