/*
 * Builds the Italian texts for a roster feature: clocking-time and entry/exit captions, popup menu
 * and navigation titles for new requests and history lists, holiday-period page labels, and error
 * messages for date conflicts. Each static property getter builds a new LocalizationConfig from a
 * one-entry dictionary keyed by LANG_ITA, sets Code to a literal equal to the property's own name,
 * and returns it. The getters share no state, so every read allocates a new dictionary and config.
 * Changes made to a returned config are therefore never seen by a later read of the same property.
 */
using System.Collections.Generic;
using DRALETO.Localization.Service.Const;

namespace DRALETO.Localization.ROSTER
{
    public partial class ROSTERLocalizationKeys : BaseMobileLocalizationKeys<ROSTERLocalizationKeys>
    {
        /// <summary>
        /// Error text for group holidays that already exist in the selected dates. The dictionary
        /// holds only an LANG_ITA entry, so this key carries no text for any other language.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> FPALREADYINSERTEDFAULT
        {
            get
            {
                // Dictionary collection initializers call Add for each entry. Listing LANG_ITA
                // twice here would throw ArgumentException on the first read of the property, not
                // when the class loads.
                LocalizationConfig<ROSTERLocalizationKeys> localizationConfig = new LocalizationConfig<ROSTERLocalizationKeys>
                    (new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                        {
 							{ROSTERLocalizationKeys.LANG_ITA, @"Sono già presenti delle ferie per gruppo in queste date."}
                        });
                // Code is a plain string literal rather than nameof, so renaming the property
                // leaves the code "FPALREADYINSERTEDFAULT" unchanged. The two names must be kept
                // matching by hand.
                localizationConfig.Code = "FPALREADYINSERTEDFAULT";
                // The object is returned only after Code has been assigned, so a caller never
                // receives a config from this getter with Code unset.
                return localizationConfig;
            }
        }

        /// <summary>
        /// Error text saying a justification cannot be taken because 3 festivities have already
        /// been used in the year. The 3 is fixed in the string and is not read from any value here.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> MAXFESTIVITYPERYEARREACHED
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> localizationConfig = new LocalizationConfig<ROSTERLocalizationKeys>
                    (new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                        {
 							{ROSTERLocalizationKeys.LANG_ITA, @"Non è possibile prendere un giustificativo nelle date selezionate perche si è già usufruito di 3 festività nell'arco dell'anno. Controlla i tuoi storici per maggiori dettagli."}
                        });
                // Like every code in this class, this literal matches its property name letter for
                // letter. A lookup by code must use exactly this spelling.
                localizationConfig.Code = "MAXFESTIVITYPERYEARREACHED";
                return localizationConfig;
            }
        }

        /// <summary>
        /// Error text for dates that already have a shift-swap request. It shares its opening
        /// sentence with MAXFESTIVITYPERYEARREACHED but gives a different reason.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> RICHIESTASCAMITURNOPRESENTE
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> localizationConfig = new LocalizationConfig<ROSTERLocalizationKeys>
                    (new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                        {
 							{ROSTERLocalizationKeys.LANG_ITA, @"Non è possibile prendere un giustificativo nelle date selezionate perche è già stata presentata una richiesta di scambio turno nelle stesse date."}
                        });
                // The code string repeats the property name exactly as written. Editing one
                // without the other breaks any match made by code.
                localizationConfig.Code = "RICHIESTASCAMITURNOPRESENTE";
                return localizationConfig;
            }
        }

        /// <summary>
        /// Error text telling the user they cannot proceed because the main task is unknown, and
        /// that they should contact support.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> NO_VALID_MAIN_TASK
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> localizationConfig = new LocalizationConfig<ROSTERLocalizationKeys>
                    (new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                        {
 							{ROSTERLocalizationKeys.LANG_ITA, @"Non è possibile procedere perche non è nota la mansione principale. Rivolgersi all'assistenza."}
                        });
                localizationConfig.Code = "NO_VALID_MAIN_TASK";
                return localizationConfig;
            }
        }

        /// <summary>
        /// Message that the resource is already confirmed for at least one day in the chosen
        /// period. In a verbatim @ string only double quotes need doubling, so the apostrophe in
        /// "gia'" is stored as written.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> WORKSHEET_ALREADY_CONFIRMED
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> localizationConfig = new LocalizationConfig<ROSTERLocalizationKeys>
                    (new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                        {
 							{ROSTERLocalizationKeys.LANG_ITA, @"Risorsa gia' confermata per almeno un giorno nel periodo scelto."}
                        });
                // The code uses underscores like its property, unlike the run-together style of
                // most other keys here. The literal must follow whichever spelling the property
                // uses.
                localizationConfig.Code = "WORKSHEET_ALREADY_CONFIRMED";
                return localizationConfig;
            }
        }

        /// <summary>
        /// From here on the texts are short captions rather than error sentences. This one is the
        /// heading for the clocking time.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ORARIO_TIMBRATURA
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> localizationConfig = new LocalizationConfig<ROSTERLocalizationKeys>
                    (new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                        {
 							{ROSTERLocalizationKeys.LANG_ITA, @"Orario Timbratura"}
                        });
                localizationConfig.Code = "ORARIO_TIMBRATURA";
                return localizationConfig;
            }
        }

        /// <summary>
        /// Combined caption joining the entry and exit words with " - ". ENTRATA and USCITA below
        /// supply the two halves under separate codes, so three distinct keys cover these captions.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ENTRATA_USCITA
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> localizationConfig = new LocalizationConfig<ROSTERLocalizationKeys>
                    (new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                        {
 							{ROSTERLocalizationKeys.LANG_ITA, @"Entrata - Uscita"}
                        });
                localizationConfig.Code = "ENTRATA_USCITA";
                return localizationConfig;
            }
        }

        /// <summary>
        /// Single-word caption for entry. Its text matches the first half of ENTRATA_USCITA, but
        /// the two keys stay independent, so editing one does not change the other.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ENTRATA
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> localizationConfig = new LocalizationConfig<ROSTERLocalizationKeys>
                    (new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                        {
 							{ROSTERLocalizationKeys.LANG_ITA, @"Entrata"}
                        });
                localizationConfig.Code = "ENTRATA";
                return localizationConfig;
            }
        }

        /// <summary>
        /// Single-word caption for exit, paired with ENTRATA.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> USCITA
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> localizationConfig = new LocalizationConfig<ROSTERLocalizationKeys>
                    (new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                        {
 							{ROSTERLocalizationKeys.LANG_ITA, @"Uscita"}
                        });
                localizationConfig.Code = "USCITA";
                return localizationConfig;
            }
        }

        /// <summary>
        /// Caption for the "other justifications" entry.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ALTRIGIUSTIFICATIVI
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> localizationConfig = new LocalizationConfig<ROSTERLocalizationKeys>
                    (new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                        {
 							{ROSTERLocalizationKeys.LANG_ITA, @"Altri Giustificativi"}
                        });
                localizationConfig.Code = "ALTRIGIUSTIFICATIVI";
                return localizationConfig;
            }
        }

        /// <summary>
        /// Title of the first-level popup menu. Its trailing colon is part of the stored text, so
        /// callers should not add their own.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> POPUPMENUTITLELIVELLO1
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> localizationConfig = new LocalizationConfig<ROSTERLocalizationKeys>
                    (new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                        {
 							{ROSTERLocalizationKeys.LANG_ITA, @"Scegli cosa vuoi fare:"}
                        });
                localizationConfig.Code = "POPUPMENUTITLELIVELLO1";
                return localizationConfig;
            }
        }

        /// <summary>
        /// Level-two menu title used when inserting justifications. Its Italian text is identical
        /// to POPUPMENUTITLELIVELLO2STORICOGIUSTIFICATIVI.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> POPUPMENUTITLELIVELLO2INSERIMENTOGIUSTIFICATIVI
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> localizationConfig = new LocalizationConfig<ROSTERLocalizationKeys>
                    (new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                        {
 							{ROSTERLocalizationKeys.LANG_ITA, @"Scegli il tipo di giustificativo"}
                        });
                localizationConfig.Code = "POPUPMENUTITLELIVELLO2INSERIMENTOGIUSTIFICATIVI";
                return localizationConfig;
            }
        }

        /// <summary>
        /// Shares its displayed text with the insertion title above. Only Code tells the two apart,
        /// so editing one text leaves the other unchanged.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> POPUPMENUTITLELIVELLO2STORICOGIUSTIFICATIVI
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> localizationConfig = new LocalizationConfig<ROSTERLocalizationKeys>
                    (new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                        {
 							{ROSTERLocalizationKeys.LANG_ITA, @"Scegli il tipo di giustificativo"}
                        });
                localizationConfig.Code = "POPUPMENUTITLELIVELLO2STORICOGIUSTIFICATIVI";
                return localizationConfig;
            }
        }

        /// <summary>
        /// Caption for the new-entry choice. NAVIGATIONTITLEINSERIMENTI shortens the same idea to a
        /// single word for the navigation bar.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> NUOVOINSERIMENTO
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> localizationConfig = new LocalizationConfig<ROSTERLocalizationKeys>
                    (new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                        {
 							{ROSTERLocalizationKeys.LANG_ITA, @"Nuovo Inserimento"}
                        });
                localizationConfig.Code = "NUOVOINSERIMENTO";
                return localizationConfig;
            }
        }

        /// <summary>
        /// Caption for consulting requests and history. The slash is literal text inside the
        /// string, not a separator the code splits on.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> CONSULTAZIONESTORICI
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> localizationConfig = new LocalizationConfig<ROSTERLocalizationKeys>
                    (new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                        {
 							{ROSTERLocalizationKeys.LANG_ITA, @"Consultazione Richieste/Storici"}
                        });
                localizationConfig.Code = "CONSULTAZIONESTORICI";
                return localizationConfig;
            }
        }

        /// <summary>
        /// Navigation-bar title for the insertion flow, kept shorter than the NUOVOINSERIMENTO menu
        /// caption.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> NAVIGATIONTITLEINSERIMENTI
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> localizationConfig = new LocalizationConfig<ROSTERLocalizationKeys>
                    (new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                        {
 							{ROSTERLocalizationKeys.LANG_ITA, @"Nuovo"}
                        });
                localizationConfig.Code = "NAVIGATIONTITLEINSERIMENTI";
                return localizationConfig;
            }
        }

        /// <summary>
        /// Navigation-bar title for the history lists, the counterpart of
        /// NAVIGATIONTITLEINSERIMENTI.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> NAVIGATIONTITLESTORICI
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> localizationConfig = new LocalizationConfig<ROSTERLocalizationKeys>
                    (new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                        {
 							{ROSTERLocalizationKeys.LANG_ITA, @"Storici"}
                        });
                localizationConfig.Code = "NAVIGATIONTITLESTORICI";
                return localizationConfig;
            }
        }

        /// <summary>
        /// First of three holiday groups, FAF, plain and F26. Each group has three keys: a name
        /// caption, a page title built as "Periodo di ferie" plus the suffix, and an info prompt
        /// built as "Inserisci un periodo di ferie" plus the suffix.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> FERIEFAF
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> localizationConfig = new LocalizationConfig<ROSTERLocalizationKeys>
                    (new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                        {
 							{ROSTERLocalizationKeys.LANG_ITA, @"Ferie FAF"}
                        });
                localizationConfig.Code = "FERIEFAF";
                return localizationConfig;
            }
        }

        /// <summary>
        /// Page title in the FAF group. It is the plain INSERISCIFERIEPAGETITLE text with " FAF"
        /// appended.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> INSERISCIFERIEFAFPAGETITLE
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> localizationConfig = new LocalizationConfig<ROSTERLocalizationKeys>
                    (new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                        {
 							{ROSTERLocalizationKeys.LANG_ITA, @"Periodo di ferie FAF"}
                        });
                localizationConfig.Code = "INSERISCIFERIEFAFPAGETITLE";
                return localizationConfig;
            }
        }

        /// <summary>
        /// Info prompt in the FAF group, asking the user to enter a FAF holiday period.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> INSERISCIFERIEFAFINFO
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> localizationConfig = new LocalizationConfig<ROSTERLocalizationKeys>
                    (new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                        {
 							{ROSTERLocalizationKeys.LANG_ITA, @"Inserisci un periodo di ferie FAF"}
                        });
                localizationConfig.Code = "INSERISCIFERIEFAFINFO";
                return localizationConfig;
            }
        }

        /// <summary>
        /// Name caption of the plain holiday group. The FAF and F26 names are this word followed by
        /// their suffix.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> FERIE
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> localizationConfig = new LocalizationConfig<ROSTERLocalizationKeys>
                    (new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                        {
 							{ROSTERLocalizationKeys.LANG_ITA, @"Ferie"}
                        });
                localizationConfig.Code = "FERIE";
                return localizationConfig;
            }
        }

        /// <summary>
        /// Page title of the plain group. Its text is the prefix the FAF and F26 page titles
        /// extend.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> INSERISCIFERIEPAGETITLE
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> localizationConfig = new LocalizationConfig<ROSTERLocalizationKeys>
                    (new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                        {
 							{ROSTERLocalizationKeys.LANG_ITA, @"Periodo di ferie"}
                        });
                localizationConfig.Code = "INSERISCIFERIEPAGETITLE";
                return localizationConfig;
            }
        }

        /// <summary>
        /// Info prompt of the plain group. A new holiday group would follow this text with its own
        /// suffix appended, as FAF and F26 do.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> INSERISCIFERIEINFO
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> localizationConfig = new LocalizationConfig<ROSTERLocalizationKeys>
                    (new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                        {
 							{ROSTERLocalizationKeys.LANG_ITA, @"Inserisci un periodo di ferie"}
                        });
                localizationConfig.Code = "INSERISCIFERIEINFO";
                return localizationConfig;
            }
        }

        /// <summary>
        /// Name caption of the F26 group, built the same way as FERIEFAF.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> FERIEF26
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> localizationConfig = new LocalizationConfig<ROSTERLocalizationKeys>
                    (new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                        {
 							{ROSTERLocalizationKeys.LANG_ITA, @"Ferie F26"}
                        });
                localizationConfig.Code = "FERIEF26";
                return localizationConfig;
            }
        }

        /// <summary>
        /// Page title of the F26 group, the plain page title with " F26" appended.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> INSERISCIFERIEF26PAGETITLE
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> localizationConfig = new LocalizationConfig<ROSTERLocalizationKeys>
                    (new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                        {
 							{ROSTERLocalizationKeys.LANG_ITA, @"Periodo di ferie F26"}
                        });
                localizationConfig.Code = "INSERISCIFERIEF26PAGETITLE";
                return localizationConfig;
            }
        }

        /// <summary>
        /// Info prompt of the F26 group, the last of the three F26 keys.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> INSERISCIFERIEF26INFO
        {
            get
            {
                LocalizationConfig<ROSTERLocalizationKeys> localizationConfig = new LocalizationConfig<ROSTERLocalizationKeys>
                    (new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                        {
 							{ROSTERLocalizationKeys.LANG_ITA, @"Inserisci un periodo di ferie F26"}
                        });
                // Like the other codes in this class, this literal matches its property name
                // exactly.
                localizationConfig.Code = "INSERISCIFERIEF26INFO";
                return localizationConfig;
            }
        }
    }
}
