/*
 * Builds the driver app's localized labels for the access-request steps and the queue and
 * front-office display, each as a LocalizationConfig that maps a language key to its text. Every
 * property getter follows the same path: it creates a dictionary with one Italian and one English
 * entry, wraps it in a new LocalizationConfig, sets Code to the property's own name, and returns
 * it. No instance is cached, so each read allocates a fresh config and no state is shared between
 * calls. Some texts contain #-prefixed tokens that these getters return unreplaced.
 */
using System.Collections.Generic;
using DRALETO.Localization.Service.Const;

namespace DRALETO.Localization.DRIVER
{
    public partial class DRIVERLocalizationKeys : BaseMobileLocalizationKeys<DRIVERLocalizationKeys>
    {
        /// <summary>
        /// Both languages map to the same "NO" text, so switching language does not change what is
        /// shown.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> FALSELABEL
        {
            get
            {
                // The collection initializer calls Add for each pair, so adding a second entry
                // with the same language key would throw ArgumentException on every read of this
                // property, not at startup.
                var label = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
            {
                {LANG_ITA, "NO" },
                {LANG_ENG, "NO" }
            });
                // Code is assigned after construction and matches the property name, as in every
                // getter here. A rename that updates only one of the two makes the property and
                // its Code disagree.
                label.Code = "FALSELABEL";
                return label;
            }
        }

        /// <summary>
        /// A single dash in both languages, with no placeholder tokens, so it can be shown as is.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NOPOSITIONLABEL
        {
            get
            {
                // The new dictionary and config are created on each get, so a caller that changes
                // the returned label does not affect later reads.
                var label = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
            {
                {LANG_ITA, "-" },
                {LANG_ENG, "-" }
            });
                label.Code = "NOPOSITIONLABEL";
                return label;
            }
        }

        /// <summary>
        /// The texts differ per language, so the language key chosen at display time selects
        /// between "Richiedi Accesso" and "Request Access".
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> BOOKINGACCESSSTEP1
        {
            get
            {
                var label = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
            {
                {LANG_ITA, "Richiedi Accesso" },
                {LANG_ENG, "Request Access" }
            });
                label.Code = "BOOKINGACCESSSTEP1";
                return label;
            }
        }

        /// <summary>
        /// Shares the BOOKINGACCESSSTEP1 prefix but has its own Code, so the two are separate
        /// entries.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> BOOKINGACCESSSTEP1BIS
        {
            get
            {
                var label = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
            {
                {LANG_ITA, "Accesso Richiesto" },
                {LANG_ENG, "Access Requested" }
            });
                label.Code = "BOOKINGACCESSSTEP1BIS";
                return label;
            }
        }

        /// <summary>
        /// Kept apart from BOOKINGACCESSSTEP1 and BOOKINGACCESSSTEP1BIS by its distinct Code
        /// string, even though all three share a prefix.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> BOOKINGACCESSSTEP1TRIS
        {
            get
            {
                var label = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
            {
                {LANG_ITA, "Richiedi nuovo accesso" },
                {LANG_ENG, "Request new access" }
            });
                label.Code = "BOOKINGACCESSSTEP1TRIS";
                return label;
            }
        }

        /// <summary>
        /// Plain text with no tokens; the Italian and English entries are independent strings.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> BOOKINGACCESSSTEP2
        {
            get
            {
                var label = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
            {
                {LANG_ITA, "In Attesa" },
                {LANG_ENG, "Waiting" }
            });
                label.Code = "BOOKINGACCESSSTEP2";
                return label;
            }
        }

        /// <summary>
        /// Carries two tokens, #Num and #QueueNum, in the same positions in both languages. For
        /// example, replacing #Num with 3 gives "Access requested. 3 numbers precede you." in
        /// English.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> BOOKINGACCESSSTEP2BISV2
        {
            get
            {
                // The tokens are returned here as literal text; nothing in this getter substitutes
                // them.
                var label = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
            {
                {LANG_ITA, "Accesso richiesto. #Num numeri ti precedono. Sarai contattato a breve. #QueueNum" },
                {LANG_ENG, "Access requested. #Num numbers precede you. You will be contacted shortly. #QueueNum" }
            });
                label.Code = "BOOKINGACCESSSTEP2BISV2";
                return label;
            }
        }

        /// <summary>
        /// Same wording as BOOKINGACCESSSTEP2BISV2 but without #Num, keeping only the trailing
        /// #QueueNum token.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> BOOKINGACCESSSTEP2BISNONUMBERV2
        {
            get
            {
                var label = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
            {
                {LANG_ITA, "Accesso richiesto. Sarai contattato a breve. #QueueNum" },
                {LANG_ENG, "Access requested. You will be contacted shortly. #QueueNum" }
            });
                label.Code = "BOOKINGACCESSSTEP2BISNONUMBERV2";
                return label;
            }
        }

        /// <summary>
        /// A plain two-language pair whose Code matches its name, with no tokens.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> BOOKINGACCESSSTEP2TRIS
        {
            get
            {
                var label = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
            {
                {LANG_ITA, "Ingresso ufficio merci permesso" },
                {LANG_ENG, "Goods office access allowed" }
            });
                label.Code = "BOOKINGACCESSSTEP2TRIS";
                return label;
            }
        }

        /// <summary>
        /// Same structure as the neighbouring steps; only the texts and Code differ.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> BOOKINGACCESSSTEP2QUADRO
        {
            get
            {
                var label = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
            {
                {LANG_ITA, "Ingresso ufficio merci scaduto" },
                {LANG_ENG, "Goods office access time out" }
            });
                label.Code = "BOOKINGACCESSSTEP2QUADRO";
                return label;
            }
        }

        /// <summary>
        /// A plain label with no placeholder tokens.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> BOOKINGACCESSSTEP3
        {
            get
            {
                var label = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
            {
                {LANG_ITA, "Ingresso ufficio merci" },
                {LANG_ENG, "Goods office entrance" }
            });
                label.Code = "BOOKINGACCESSSTEP3";
                return label;
            }
        }

        /// <summary>
        /// Holds four tokens: #date, #startTime, #endTime and #QueueNum. Both languages use the
        /// same token names, so one substitution routine can serve either text.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> BOOKINGACCESSSTEP3BISV2
        {
            get
            {
                // The Italian text has a space before the colon after "data" and the English one
                // does not. The token names themselves match across languages.
                var label = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
            {
                {LANG_ITA, "Accesso consentito in data : #date dalle ore #startTime alle ore #endTime. #QueueNum" },
                {LANG_ENG, "Access is allowed in date: #date from #startTime to #endTime. #QueueNum" }
            });
                label.Code = "BOOKINGACCESSSTEP3BISV2";
                return label;
            }
        }

        /// <summary>
        /// Both sentences are fixed text with no tokens.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> BOOKINGACCESSSTEP3TRIS
        {
            get
            {
                var label = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
            {
                {LANG_ITA, "Richiesta di accesso scaduta. Devi richiedere un nuovo accesso" },
                {LANG_ENG, "Access request timed out. You must request a new access" }
            });
                label.Code = "BOOKINGACCESSSTEP3TRIS";
                return label;
            }
        }

        /// <summary>
        /// Both texts are fixed, with no tokens to substitute.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> BOOKINGACCESSSTEP3QUADRO
        {
            get
            {
                var label = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
            {
                {LANG_ITA, "Accesso ufficio merci effettuato" },
                {LANG_ENG, "Access carried to the cargo office" }
            });
                label.Code = "BOOKINGACCESSSTEP3QUADRO";
                return label;
            }
        }

        /// <summary>
        /// The identical text in both languages keeps the displayed word the same whatever language
        /// is selected.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> BOOKINGACCESSSTEP4
        {
            get
            {
                var label = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
            {
                {LANG_ITA, "Totem" },
                {LANG_ENG, "Totem" }
            });
                label.Code = "BOOKINGACCESSSTEP4";
                return label;
            }
        }

        /// <summary>
        /// Plain two-language pair with no tokens.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> BOOKINGACCESSSTEP4BIS
        {
            get
            {
                var label = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
            {
                {LANG_ITA, "In lavorazione al totem" },
                {LANG_ENG, "Working at totem" }
            });
                label.Code = "BOOKINGACCESSSTEP4BIS";
                return label;
            }
        }

        /// <summary>
        /// The Italian text ends with a trailing space after the colon and the English one does
        /// not, so anything appended directly after the label is spaced differently per language.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELNUMEROCODA
        {
            get
            {
                var label = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
            {
                {LANG_ITA, "Il tuo numero: " },
                {LANG_ENG, "Your number:" }
            });
                label.Code = "LABELNUMEROCODA";
                return label;
            }
        }

        /// <summary>
        /// Same trailing-space pattern as LABELNUMEROCODA: the Italian text ends with a space and
        /// the English does not.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELTOTNUMERIATTESA
        {
            get
            {
                var label = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
            {
                {LANG_ITA, "Totale numeri in coda prima di te: " },
                {LANG_ENG, "Total number in queue before you:" }
            });
                label.Code = "LABELTOTNUMERIATTESA";
                return label;
            }
        }

        /// <summary>
        /// The Italian text ends with a space after the colon and the English text does not.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELSITUAZIONESPORTELLI
        {
            get
            {
                var label = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
            {
                {LANG_ITA, "Situazione sportelli: " },
                {LANG_ENG, "Front office situation:" }
            });
                label.Code = "LABELSITUAZIONESPORTELLI";
                return label;
            }
        }

        /// <summary>
        /// No colon or trailing space in either language, unlike the LABEL entries above it.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELSPORTELLO
        {
            get
            {
                // Created fresh on every read, like every other label in this class.
                var label = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
            {
                {LANG_ITA, "Sportello" },
                {LANG_ENG, "Front office" }
            });
                label.Code = "LABELSPORTELLO";
                return label;
            }
        }
    }
}
