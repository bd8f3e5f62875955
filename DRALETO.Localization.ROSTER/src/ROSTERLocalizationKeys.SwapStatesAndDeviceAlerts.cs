 
/*
 * Defines Italian-only localization entries for swap request states (expired, pending, accepted by
 * the shift office), a login lockout message, a privacy label and two alerts for a device whose
 * operating system looks altered. Each static property getter builds a new LocalizationConfig on
 * every read, gives it a dictionary with a single LANG_ITA entry, then sets Code to the property's
 * own name before returning it. The properties share no state, so they can be read in any order,
 * and changing a returned config does not affect later reads.
 */
using System.Collections.Generic;

using DRALETO.Localization.Service.Const;

namespace DRALETO.Localization.ROSTER {
    public partial class ROSTERLocalizationKeys : BaseMobileLocalizationKeys<ROSTERLocalizationKeys> {

        /// <summary>
        /// Code repeats the property name as a separate string literal, so a rename must update
        /// both.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> SCADUTO {
            get {
                // Only LANG_ITA is supplied, so this entry has Italian text and nothing else.
                var lb = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
                    {LANG_ITA, "Richiesta scaduta"}
                });
                // Code is assigned after the constructor, so the config is complete only once the
                // getter returns it.
                lb.Code = "SCADUTO";
                return lb;
            }
        }

        /// <summary>
        /// Pending state: the request is waiting to be accepted or declined.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> INATTESA {
            get {
                var lb = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
                    {LANG_ITA, "In attesa di accett./rinuncia"}
                });
                lb.Code = "INATTESA";
                return lb;
            }
        }

        /// <summary>
        /// Accepted state, set by the shift office.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ACCETTATO_UFFTURNI {
            get {
                var lb = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
                    {LANG_ITA, "Accettata da Uff. Turni"}
                });
                lb.Code = "ACCETTATO_UFFTURNI";
                return lb;
            }
        }

        /// <summary>
        /// Identificata la chiave di per l'errore causato da tentativi di login errati da dispositivi differenti da quello precedentemente bloccato.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> TOOMANYATTEMPTSFROMDEVICE_LOGIN {
            // The getter runs on each access, so every read allocates a new config and a new
            // dictionary.
            get {
                var lb = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Hai eseguito troppi tenatativi di login errata. Per motivi di sicurezza il servizio e temporaneamente sospeso. Riprova più tardi" }
                });
                lb.Code = "TOOMANYATTEMPTSFROMDEVICE_LOGIN";
                return lb;
            }
        }

        /// <summary>
        /// The Italian text is the same word as the key.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> PRIVACY
        {
            get
            {
                var lb = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Privacy" }
                });
                lb.Code = "PRIVACY";
                return lb;
            }
        }
        /// <summary>
        /// Blocking variant: the text says the app cannot be used until the device is restored to
        /// factory conditions.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> NOPERMITTEDROOTEDDEVICEDALERT
        {
            get
            {
                var lb = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Poichè il sistema operativo del tuo device sembra aver subito delle alterazioni e per questo motivo potrebbe essere esposto a maggiori rischi, non è permesso l'utilizzo di questa applicazione. Per poter proseguire è necessario ripristinare le condizioni di fabbrica." }
                });
                lb.Code = "NOPERMITTEDROOTEDDEVICEDALERT";
                return lb;
            }
        }
        /// <summary>
        /// Non-blocking counterpart of NOPERMITTEDROOTEDDEVICEDALERT: the text says that continuing
        /// counts as having read the message.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ROOTEDDEVICEDALERT
        {
            get
            {
                var lb = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
                {
                    { LANG_ITA, "Il sistema operativo del tuo device sembra aver subito delle alterazioni e per questo motivo potrebbe essere esposto a maggiori rischi, proseguendo dichiari di aver preso visione del messaggio." }
                });
                // Code again matches the property name, as in every other entry here.
                lb.Code = "ROOTEDDEVICEDALERT";
                return lb;
            }
        }
    }
}
