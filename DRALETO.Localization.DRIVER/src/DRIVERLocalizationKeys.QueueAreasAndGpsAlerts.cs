/*
 * Holds the Italian and English texts for queue turns, blocked areas, reservation prerequisites,
 * GPS and location alerts, and a few button and page labels, each exposed as a static property of
 * the partial localization class. Every property builds a dictionary that maps LANG_ITA and
 * LANG_ENG to their texts, passes it to a LocalizationConfig constructor, and then sets Code in an
 * object initializer. The properties share no state and can be read in any order. Each one reads
 * only the two language members and its own literals.
 */
using System.Collections.Generic;
using DRALETO.Localization.Service.Const;

namespace DRALETO.Localization.DRIVER
{
    public partial class DRIVERLocalizationKeys : BaseMobileLocalizationKeys<DRIVERLocalizationKeys>
    {

        /// <summary>
        /// Expression-bodied getter: every read runs the constructor again and returns a new
        /// LocalizationConfig with a new dictionary, so a change made to one returned instance is
        /// not seen by the next read. The collection initializer calls Add for each pair, so
        /// listing the same language twice would throw ArgumentException on every read of the
        /// property, not once at type load.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELCHIUSO => new LocalizationConfig<DRIVERLocalizationKeys>(
                     new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                     {
                        { LANG_ITA  , "Chiuso" },
                        { LANG_ENG ,  "Closed" },
                     })
        {
            // Code is a plain string assigned after the constructor has run. It is not derived
            // from the property name, so renaming the property leaves this value as it is. Every
            // entry here keeps Code equal to its property name, which means both must be edited
            // together.
            Code = "LABELCHIUSO"
        };

        /// <summary>
        /// Both texts end with a colon, so any value shown after this label reads as its
        /// continuation in either language.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELTUOTURNO => new LocalizationConfig<DRIVERLocalizationKeys>(
                    new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                    {
                        { LANG_ITA  , "E' il tuo turno allo sportello:" },
                        { LANG_ENG ,  "Your turn at front office:" },
                    })
        {
            Code = "LABELTUOTURNO"
        };
        public static LocalizationConfig<DRIVERLocalizationKeys> PULSANTEPOPUPAREEBLOC => new LocalizationConfig<DRIVERLocalizationKeys>(
                    new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                    {
                        { LANG_ITA  , "Aree Bloccate" },
                        { LANG_ENG ,  "Blocked Areas" },
                    })
        {
            Code = "PULSANTEPOPUPAREEBLOC"
        };
        /// <summary>
        /// The Italian and English words are the same here, but both entries are kept so that the
        /// dictionary has a value under each of the two language keys, like every other entry.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELAREA => new LocalizationConfig<DRIVERLocalizationKeys>(
                   new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                   {
                        { LANG_ITA  , "Area" },
                        { LANG_ENG ,  "Area" },
                   })
        {
            Code = "LABELAREA"
        };
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELBLOCCO => new LocalizationConfig<DRIVERLocalizationKeys>(
                    new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                    {
                        { LANG_ITA  , "Blocco" },
                        { LANG_ENG ,  "Block" },
                    })
        {
            Code = "LABELBLOCCO"
        };
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELBAIA => new LocalizationConfig<DRIVERLocalizationKeys>(
                    new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                    {
                        { LANG_ITA  , "Baia" },
                        { LANG_ENG ,  "Bay" },
                    })
        {
            Code = "LABELBAIA"
        };

        /// <summary>
        /// The Italian text contains a {0} composite-format slot for a distance in kilometres,
        /// while the English text has no slot. With string.Format, a call such as Format(text, 5)
        /// gives "entro 5 Km" for Italian and leaves the English text unchanged, because unused
        /// arguments are ignored.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LOCATIONALERT => new LocalizationConfig<DRIVERLocalizationKeys>(
                    new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                    {
                        { LANG_ITA, "Per poter effettuare la prenotazione è necessario trovarsi entro {0} Km dall'ufficio merci" },
                        { LANG_ENG ,  "In order to make a reservation it is necessary to be near the one stop office" },
                    })
        {
            Code = "LOCATIONALERT"
        };

        /// <summary>
        /// The texts send the user to the configuration page to log in with a badge before a
        /// reservation can be made. NEWLOGINREQUIREDALERT below asks for a fresh login through the
        /// configuration button instead.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> EMPTYBADGEALERT => new LocalizationConfig<DRIVERLocalizationKeys>(
                    new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                    {
                        { LANG_ITA, "Per poter effettuare la prenotazione è necessario essere loggati con il proprio badge. Effettua la login dalla pagina di configurazione." },
                        { LANG_ENG ,  "In order to make a reservation it is necessary to be logged. Make login in the configuration page." },
                    })
        {
            Code = "EMPTYBADGEALERT"
        };

        public static LocalizationConfig<DRIVERLocalizationKeys> NEWLOGINREQUIREDALERT => new LocalizationConfig<DRIVERLocalizationKeys>(
                    new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                    {
                        { LANG_ITA, "Devi effettuare un nuovo accesso con il tuo dispositivo, premi il pulsane di configurazione e segui i passaggi richiesti." },
                        { LANG_ENG ,  "You have to make a new login, press on configuration button and follow the required step."},
                    })
        {
            Code = "NEWLOGINREQUIREDALERT"
        };

        /// <summary>
        /// The texts name Google Play services, which sets this alert apart from the GPS texts that
        /// follow and refer to location permission or the GPS switch.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ALERTPLAYSERVICESUNAVAILABLE => new LocalizationConfig<DRIVERLocalizationKeys>(
                   new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                   {
                        { LANG_ITA  , "I servizi Google Play non sono disponibili su questo device!" },
                        { LANG_ENG ,  "Google Play services are unavailable on this device!" },
                   })
        {
            Code = "ALERTPLAYSERVICESUNAVAILABLE"
        };

        /// <summary>
        /// The texts ask the user to grant location access and retry. ALERTGPSOFF asks for GPS to
        /// be switched on, and ALERTERROREGPS reports a localization failure, so each of the three
        /// covers a different condition.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ALERTGPSNEEDED => new LocalizationConfig<DRIVERLocalizationKeys>(
                   new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                   {
                        { LANG_ITA  , "Per poter procedere, devi prima abilitare l'accesso alla tua posizione, aggiorna il permesso e riprova." },
                        { LANG_ENG ,  "In order to proceed, you have first to allow the app to access your position, please update your setting and retry." },
                   })
        {
            Code = "ALERTGPSNEEDED"
        };


        /// <summary>
        /// A shorter text than ALERTGPSNEEDED: it only says that some features need GPS and asks
        /// for no action, which suits a brief notice, as the Code suggests.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> SNACKBARALERTGPSNEEDED => new LocalizationConfig<DRIVERLocalizationKeys>(
                   new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                   {
                        { LANG_ITA  , "Alcune funzionalità necessitano l'abilitazione del GPS." },
                        { LANG_ENG ,  "Some features require GPS enabling." },
                   })
        {
            Code = "SNACKBARALERTGPSNEEDED"
        };


        public static LocalizationConfig<DRIVERLocalizationKeys> ALERTGPSOFF => new LocalizationConfig<DRIVERLocalizationKeys>(
                   new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                   {
                        { LANG_ITA  , "Per poter procedere, devi prima accendere il GPS." },
                        { LANG_ENG ,  "In order to proceed, you have first to switch on GPS." },
                   })
        {
            Code = "ALERTGPSOFF"
        };

        /// <summary>
        /// The confirmation text warns that cancelling loses the queue place and requires a new
        /// booking, so it belongs before a cancellation, not after one.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ALERTCONFERMAANNULLA => new LocalizationConfig<DRIVERLocalizationKeys>(
                    new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                    {
                        { LANG_ITA  , "Sei sicuro che vuoi annullare la prenotazione? Perderai il tuo posto in coda e dovrai effettuarne una nuova." },
                        { LANG_ENG ,  "Are you sure you want to cancel your booking? You'll lose your place in the queue and you'll have to make a new booking." },
                    })
        {
            Code = "ALERTCONFERMAANNULLA"
        };

        /// <summary>
        /// Shown when the badge field is left empty. The Italian text says the field cannot be left
        /// empty, and the English text says the same thing.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ALERTBADGENULL => new LocalizationConfig<DRIVERLocalizationKeys>(
                    new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                    {
                        { LANG_ITA  , "Il campo badge non può essere lasciato vuoto!" },
                        { LANG_ENG ,  "Badge field cannot be left empty!" },
                    })
        {
            Code = "ALERTBADGENULL"
        };

        /// <summary>
        /// The only GPS text here that asks the user to retry later, as opposed to changing a
        /// permission or a switch.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ALERTERROREGPS => new LocalizationConfig<DRIVERLocalizationKeys>(
                   new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                   {
                        { LANG_ITA  , "Errore nella localizzazione GPS riprovare più tardi!" },
                        { LANG_ENG ,  "There is an error in GPS localizzation, retry later!" },
                   })
        {
            Code = "ALERTERROREGPS"
        };

        /// <summary>
        /// The English text ends with a space after the colon and the Italian text does not, so a
        /// number appended directly reads "Your queue number: 7" in English and "Il tuo numero in
        /// coda è:7" in Italian.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> PREFIXQUEUENUM => new LocalizationConfig<DRIVERLocalizationKeys>(
                     new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                     {
                         { LANG_ITA  , "Il tuo numero in coda è:" },
                         { LANG_ENG ,  "Your queue number: " },
                     })
        {
            Code = "PREFIXQUEUENUM"
        };


        /// <summary>
        /// The texts name the license plate explicitly, although the Code does not mention it.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELMODIFICA => new LocalizationConfig<DRIVERLocalizationKeys>(
                     new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                     {
                         { LANG_ITA  , "Modifica targa" },
                         { LANG_ENG ,  "Edit license plate" },
                     })
        {
            Code = "LABELMODIFICA"
        };

        /// <summary>
        /// The texts prompt a choice of operation; nothing in this entry says which operations are
        /// offered.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ADDMISSIONPAGELABEL => new LocalizationConfig<DRIVERLocalizationKeys>(
                     new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                     {
                         { LANG_ITA  , "Seleziona l'operazione da eseguire" },
                         { LANG_ENG ,  "Select the operation to execute" },
                     })
        {
            Code = "ADDMISSIONPAGELABEL"
        };

        /// <summary>
        /// The last entry keeps the same shape as every other property: a getter, a two-language
        /// dictionary, then Code in the initializer. A new key added here needs all three parts.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> PULSANTECARICOPIENI => new LocalizationConfig<DRIVERLocalizationKeys>(
                    new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                    {
                        { LANG_ITA  , "Carico pieno" },
                        { LANG_ENG ,  "Load full" },
                    })
        {
            Code = "PULSANTECARICOPIENI"
        };

    }
}
