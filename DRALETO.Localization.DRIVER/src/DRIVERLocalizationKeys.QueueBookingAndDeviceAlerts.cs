/*
 * Supplies driver-app texts as static properties on the partial DRIVERLocalizationKeys class. Each
 * getter builds a new LocalizationConfig on every read from a dictionary that maps LANG_ITA and
 * LANG_ENG to the Italian and English strings, and sets its Code to the property's own name. No
 * state is shared between properties, and reads can happen in any order. Several keys come in
 * pairs: a plain label ending in a colon, and a FORMAT variant with composite-format placeholders
 * such as {0} and {1} for values filled in at display time.
 */
using System.Collections.Generic;
using DRALETO.Localization.Service.Const;

namespace DRALETO.Localization.DRIVER
{
    public partial class DRIVERLocalizationKeys : BaseMobileLocalizationKeys<DRIVERLocalizationKeys>
    {
        #region STANDARD KEYS

        /// <summary>
        /// Plate confirmation prompt. Its {0} takes the plate, so string.Format(text, "AB123CD")
        /// puts that value right after the word for plate in both languages. Calling string.Format
        /// with no arguments throws a FormatException, while showing the text unformatted leaves a
        /// literal {0}.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> CONFERMATARGA
        {
            get
            {
                // The dictionary is filled by a collection initializer, so each entry goes through
                // Add. Listing the same language twice would compile but throw ArgumentException
                // on every read of this property.
                var retVal = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                {
                    {LANG_ITA,    "Confermi che la targa della motrice {0} è corretta?"},
                    {LANG_ENG,    "Do you confirm that the tractor's licence plate {0} is correct?"},

                })
                {
                    // Code repeats the property name letter for letter, as in every property here.
                    // Renaming the property without changing this string leaves the two out of
                    // step.
                    Code = "CONFERMATARGA"
                };
                // A new object is returned on each read, so a caller that alters the one it gets
                // does not change what later reads return.
                return retVal;
            }
        }

        /// <summary>
        /// Single-word affirmative, upper case in both languages, with no placeholder to fill.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> SI
        {
            get
            {
                var retVal = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                {
                    {LANG_ITA,    "SI"},
                    {LANG_ENG,    "YES"},

                })
                {
                    Code = "SI"
                };
                return retVal;
            }
        }

        /// <summary>
        /// Abbreviated label ending in a colon. The value it describes has to be appended by the
        /// caller, because the text has no placeholder.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> CHIUSURADOGANALELABEL
        {
            get
            {
                var retVal = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                {
                    {LANG_ITA,    "Chius.Dog.:"},
                    {LANG_ENG,    "Customs clos.:"},

                })
                {
                    Code = "CHIUSURADOGANALELABEL"
                };
                return retVal;
            }
        }

        /// <summary>
        /// Same label style as the one above: abbreviated, colon-terminated, no placeholder. The
        /// English text keeps the short form of the Italian.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ACCETTAZIONEREEFERLABEL
        {
            get
            {
                var retVal = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                {
                    {LANG_ITA,    "Acc.Reef.:"},
                    {LANG_ENG,    "Accept.Reef.:"},

                })
                {
                    Code = "ACCETTAZIONEREEFERLABEL"
                };
                return retVal;
            }
        }

        /// <summary>
        /// Abbreviated, colon-terminated label like its two neighbours. Only the wording after the
        /// shared abbreviation differs between the languages.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ACCETTAZIONEIMOLABEL
        {
            get
            {
                var retVal = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                {
                    {LANG_ITA,    "Acc.IMO:"},
                    {LANG_ENG,    "Accept.IMO:"},

                })
                {
                    Code = "ACCETTAZIONEIMOLABEL"
                };
                return retVal;
            }
        }

        /// <summary>
        /// The Italian text is much longer than the English one and is not a word-for-word
        /// translation. Any layout showing it must fit the longer Italian wording.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> RALLENTAMENTO_ALERT
        {
            get
            {
                var retVal = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                {
                    {LANG_ITA,    "Stiamo riscontrando un rallentamento sul sistema, perciò l'app potrebbe subire dei disservizi, scusandoci per il disagio ti ricordiamo che se necessiti di utilizzare la funzionalità OSO puoi momentaneamente utilizzare gli SMS "},
                    {LANG_ENG,    "We have noticed that the system is getting slow, please if you need to use the OSO feature, use SMS instead"},

                })
                {
                    Code = "RALLENTAMENTO_ALERT"
                };
                return retVal;
            }
        }

        /// <summary>
        /// Short title text for a new notification, with no placeholder.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NOTIFICA
        {
            get
            {
                var retVal = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                {
                    {LANG_ITA,    "Nuova notifica"},
                    {LANG_ENG,    "New notification"},

                })
                {
                    Code = "NOTIFICA"
                };
                return retVal;
            }
        }

        /// <summary>
        /// Ends in a colon with nothing after it. The remaining time before a refresh is allowed
        /// must be appended by the caller.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NOREFRESHLABEL
        {
            get
            {
                var retVal = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                {
                    {LANG_ITA,    "Potrai ricaricare la pagina tra:"},
                    {LANG_ENG,    "You can refresh the page in:"},

                })
                {
                    Code = "NOREFRESHLABEL"
                };
                return retVal;
            }
        }

        /// <summary>
        /// Plain twin of TOTNUMINQUEUELABELFORMAT below. It suits a layout that shows the count in
        /// a separate element after the colon.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> TOTNUMINQUEUELABEL
        {
            get
            {
                var retVal = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                {
                    {LANG_ITA,    "Totale Numeri prima di te:"},
                    {LANG_ENG,    "Total number before you:"},

                })
                {
                    Code = "TOTNUMINQUEUELABEL"
                };
                return retVal;
            }
        }

        /// <summary>
        /// Embeds the count through {0}, so string.Format(text, 7) gives "Total number before you:
        /// 7" in English. Apart from the placeholder, the wording matches TOTNUMINQUEUELABEL.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> TOTNUMINQUEUELABELFORMAT
        {
            get
            {
                var retVal = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                {
                    {LANG_ITA,    "Totale Numeri prima di te: {0}"},
                    {LANG_ENG,    "Total number before you: {0}"},

                })
                {
                    Code = "TOTNUMINQUEUELABELFORMAT"
                };
                return retVal;
            }
        }

        /// <summary>
        /// Plain booking prompt without the window bounds. The caller shows the time window
        /// separately after it.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ALERTCONFERMAPRENOTAZIONEFASCIAORARIA
        {
            get
            {
                var retVal = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                {
                    {LANG_ITA,    "Sei sicuro di voler prenotare la fascia oraria: "},
                    {LANG_ENG,    "Are you sure you want to book the following time window:"},

                })
                {
                    Code = "ALERTCONFERMAPRENOTAZIONEFASCIAORARIA"
                };
                return retVal;
            }
        }

        /// <summary>
        /// Takes the window start as {0} and the end as {1}. string.Format(text, "08:00", "10:00")
        /// yields "...the following time window: 08:00 - 10:00", so the argument order decides
        /// which time appears before the dash.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ALERTCONFERMAPRENOTAZIONEFASCIAORARIAFORMAT
        {
            get
            {
                var retVal = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                {
                    {LANG_ITA,    "Sei sicuro di voler prenotare la fascia oraria: {0} - {1}"},
                    {LANG_ENG,    "Are you sure you want to book the following time window: {0} - {1}"},

                })
                {
                    Code = "ALERTCONFERMAPRENOTAZIONEFASCIAORARIAFORMAT"
                };
                return retVal;
            }
        }

        /// <summary>
        /// Plain deletion prompt for a booked time window. The window itself is shown by the
        /// caller.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ALERTELIMINAPRENOTAZIONEFASCIAORARIA
        {
            get
            {
                var retVal = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                {
                    {LANG_ITA,    "Sei sicuro di voler eliminare la prenotazione per la fascia oraria: "},
                    {LANG_ENG,    "Are you sure you want to delete the booking for the following time window:"},

                })
                {
                    Code = "ALERTELIMINAPRENOTAZIONEFASCIAORARIA"
                };
                return retVal;
            }
        }

        /// <summary>
        /// Same two-placeholder layout as the booking FORMAT key above. {0} goes before the dash
        /// and {1} after it, so swapping the arguments reverses the window shown.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ALERTELIMINAPRENOTAZIONEFASCIAORARIAFORMAT
        {
            get
            {
                var retVal = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                {
                    {LANG_ITA,    "Sei sicuro di voler eliminare la prenotazione per la fascia oraria: {0} - {1}"},
                    {LANG_ENG,    "Are you sure you want to delete the booking for the following time window: {0} - {1}"},

                })
                {
                    Code = "ALERTELIMINAPRENOTAZIONEFASCIAORARIAFORMAT"
                };
                return retVal;
            }
        }

        /// <summary>
        /// Short acknowledgement text with no placeholder.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELRETURNFROMPDF
        {
            get
            {
                var retVal = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                {
                    {LANG_ITA,    "Ho capito!"},
                    {LANG_ENG,    "I understood!"},

                })
                {
                    Code = "LABELRETURNFROMPDF"
                };
                return retVal;
            }
        }

        /// <summary>
        /// Blocking variant of the device alert. Its text tells the user the app cannot be used and
        /// that a factory reset is required. It contrasts with ROOTEDDEVICEDALERT, whose text lets
        /// the user go on after reading it.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NOPERMITTEDROOTEDDEVICEDALERT
        {
            get
            {
                var retVal = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                {
                    {LANG_ITA,    "Poichè il sistema operativo del tuo device sembra aver subito delle alterazioni e per questo motivo potrebbe essere esposto a maggiori rischi, non è permesso l'utilizzo di questa applicazione. Per poter proseguire è necessario ripristinare le condizioni di fabbrica."},
                    {LANG_ENG,    "Because of your device's operating system appear to be compromised, it's not allowed to use this application. A factory reset is needed in order to proceed."},

                })
                {
                    Code = "NOPERMITTEDROOTEDDEVICEDALERT"
                };
                return retVal;
            }
        }

        #endregion

        /// <summary>
        /// Declared after the STANDARD KEYS region closes. It is built the same way as the keys
        /// inside it. Its text asks the user only to acknowledge the message before proceeding,
        /// unlike the blocking variant above.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ROOTEDDEVICEDALERT
        {
            get
            {
                var retVal = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                {
                    {LANG_ITA,    "Il sistema operativo del tuo device sembra aver subito delle alterazioni e per questo motivo potrebbe essere esposto a maggiori rischi, proseguendo dichiari di aver preso visione del messaggio."},
                    {LANG_ENG,    "Your device's operating system appear to be compromised, proceeding you declare that you have read the message."},

                })
                {
                    Code = "ROOTEDDEVICEDALERT"
                };
                return retVal;
            }
        }
        /// <summary>
        /// Too-many-attempts message whose text refers to entering the badge. Apart from that, its
        /// wording matches TOTNUMINQUEUELABEL's neighbour TOOMANYATTEMPTSFROMDEVICE_VERIFYPIN
        /// below, and neither text gives a waiting time.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> TOOMANYATTEMPTSFROMDEVICE_SMSPIN
        {
            get
            {
                var retVal = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                {
                    {LANG_ITA,    "Hai eseguito troppi tenatativi di inserimento badge errato. Per motivi di sicurezza il servizio e temporaneamente sospeso. Riprova più tardi"},
                    {LANG_ENG,    "You've reached the maximum number of try to insert the badge. The service is temporarily suspendend. Try later." },

                })
                {
                    Code = "TOOMANYATTEMPTSFROMDEVICE_SMSPIN"
                };
                return retVal;
            }
        }
        /// <summary>
        /// Counterpart of the message above, referring to the PIN instead of the badge. Neither
        /// language includes a placeholder, so the suspension length cannot be shown through this
        /// text.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> TOOMANYATTEMPTSFROMDEVICE_VERIFYPIN
        {
            get
            {
                var retVal = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                {
                    {LANG_ITA,    "Hai eseguito troppi tenatativi di inserimento PIN errato. Per motivi di sicurezza il servizio e temporaneamente sospeso. Riprova più tardi"},
                    {LANG_ENG,    "You've reached the maximum number of try to insert the PIN. The service is temporarily suspendend. Try later." },

                })
                {
                    Code = "TOOMANYATTEMPTSFROMDEVICE_VERIFYPIN"
                };
                return retVal;
            }
        }
    }
}
