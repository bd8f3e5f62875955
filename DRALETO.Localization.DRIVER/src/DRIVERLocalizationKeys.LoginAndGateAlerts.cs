/*
 * Supplies Italian and English text for the driver app's login errors, gate and trip notices, a
 * logout refusal and two short labels, each exposed as a static property. Every getter builds a
 * new LocalizationConfig from a dictionary keyed by LANG_ITA and LANG_ENG and sets its Code to the
 * property's own name. Callers therefore get a fresh object on each read, and no state is shared
 * between reads.
 */
using System.Collections.Generic;
using DRALETO.Localization.Service.Const;

namespace DRALETO.Localization.DRIVER
{
    public partial class DRIVERLocalizationKeys : BaseMobileLocalizationKeys<DRIVERLocalizationKeys>
    {
        /// <summary>
        /// A single message covers both a non-compliant badge and an unavailable service, so the
        /// text does not say which of the two caused the failure.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ERROR_BADGE_ALERT
        {
            get
            {
                // The collection initializer calls Dictionary.Add for each pair, so a repeated
                // language key would throw ArgumentException on every read of this property.
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                            {LANG_ITA, "Badge non conforme o servizio temporaneamente assente"} ,
                            {LANG_ENG, "Not compliant badge or service temporarily unavailable"} ,
                        })
                {
                    // nameof ties Code to the property name, so renaming the property changes the
                    // code string too; any code stored or looked up elsewhere must then match the
                    // new name.
                    Code = nameof(ERROR_BADGE_ALERT),
                };
            }
        }

        /// <summary>
        /// Reports a PIN that does not pair with the badge, as distinct from the badge-level
        /// failure above.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ERROR_PIN_ALERT
        {
            get
            {
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                            {LANG_ITA, "Combinazione PIN e badge errata"} ,
                            {LANG_ENG, "Wrong PIN and badge combination"} ,
                        })
                {
                    Code = nameof(ERROR_PIN_ALERT),
                };
            }
        }

        /// <summary>
        /// Both languages hold the same word, yet each still has its own entry under its language
        /// key.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> PRIVACY
        {
            get
            {
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                            {LANG_ITA, "Privacy"} ,
                            {LANG_ENG, "Privacy"} ,
                        })
                {
                    Code = nameof(PRIVACY),
                };
            }
        }

        public static LocalizationConfig<DRIVERLocalizationKeys> NOINSERTONGATE
        {
            get
            {
                // Both the Italian and the English text use the word preavviso without translating
                // it, so English readers see that term as is.
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                            {LANG_ITA, "Ti ricordiamo di non effettuare l'inserimento del preavviso in prossimità delle corsie del gate. In caso di mancato rispetto di questa indicazione, ci manleviamo dall'eventuale verificarsi di problemi operativi."} ,
                            {LANG_ENG, "We remember you to not complete the preavviso in the Gate's lanes. If you don't care about that we don't assume any responsibility in case of problem."} ,
                        })
                {
                    Code = nameof(NOINSERTONGATE),
                };
            }
        }

        public static LocalizationConfig<DRIVERLocalizationKeys> PINALREADYRECIVED_ALERT
        {
            get
            {
                // Phrased as a question about already holding the activation PIN, and it names the
                // TotemInfoPoint as the place to go if the PIN never arrives.
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                            {LANG_ITA, "Sei già in possesso del PIN di attivazione dell'app? In caso di problemi di ricezione del PIN recati al TotemInfoPoint"} ,
                            {LANG_ENG, "Do you already have the app activation PIN?If you have problem receiving the PIN go to the TotemInfoPoint"} ,
                        })
                {
                    Code = nameof(PINALREADYRECIVED_ALERT),
                };
            }
        }

        public static LocalizationConfig<DRIVERLocalizationKeys> RESEND
        {
            get
            {
                // Short action label with one word per language.
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                            {LANG_ITA, "Reinvia"} ,
                            {LANG_ENG, "Resend"} ,
                        })
                {
                    Code = nameof(RESEND),
                };
            }
        }

        public static LocalizationConfig<DRIVERLocalizationKeys> NOPREAVVISIWITHOUTNDVALERT
        {
            get
            {
                // Warns that no trip is linked to the badge; the English text calls it both Voyage
                // and trip, while the Italian uses Viaggio throughout.
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                            {LANG_ITA, "Non esiste Viaggio per il tuo badge, avvisa la tua ditta che a breve il viaggio sarà obbligatorio per accedere all’Ufficio Merci"}, 
                            {LANG_ENG, "There are no Voyage linked to your badge, inform your company that the trip will soon be mandatory to access the OneStopOffice"} ,
                        })
                {
                    Code = nameof(NOPREAVVISIWITHOUTNDVALERT),
                };
            }
        }

        public static LocalizationConfig<DRIVERLocalizationKeys> ACTIVELICENSEPLATEALERT
        {
            get
            {
                // Although the key name mentions a license plate, both texts speak only of active
                // operations blocking logout and send the driver to the gate first.
                return new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                            {LANG_ITA, "Non è possibile effettuare un LogOut dall'app in questo momento perchè sono presenti operazioni attive da completare. Recarsi al gate per effetuare le operazioni e riprovare." },
                            {LANG_ENG, "It's not possible to logout at the moment because there are active operation. Go to the gate to complete operation and then try again." },
                        })
                {
                    Code = nameof(ACTIVELICENSEPLATEALERT),
                };
            }
        }
    }
}
