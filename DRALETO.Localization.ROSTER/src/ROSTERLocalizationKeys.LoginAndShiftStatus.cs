using System.Collections.Generic;
using DRALETO.Localization.Service.Const;

namespace DRALETO.Localization.ROSTER
{

    /// <summary>
    /// ROSTER LocalizationKeys
    /// </summary>
    public partial class ROSTERLocalizationKeys : BaseMobileLocalizationKeys<ROSTERLocalizationKeys>
    {
        #region Toast

        /// <summary>
        /// La tua segnalazione è stata ricevuta correttamente, grazie!
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> RICEZIONEGIUSTIFICATIVO => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "La tua segnalazione è stata ricevuta correttamente, grazie!" } }) { Code = "RICEZIONEGIUSTIFICATIVO" };

        /// <summary>
        /// "E' necessario selezionare un Turno!"
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> SELEZIONETURNO => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "E' necessario selezionare un Turno!" } }) { Code = "SELEZIONETURNO" };

        /// <summary>
        /// "E' necessario selezionare una Data!"
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> SELEZIONEDATA => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "E' necessario selezionare una Data!" } }) { Code = "SELEZIONEDATA" };

        /// <summary>
        /// "E' necessario inserire i minuti di ritardo!"
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> MINUTIRITARDO => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "E' necessario inserire i minuti di ritardo!" } }) { Code = "MINUTIRITARDO" };

        /// <summary>
        /// "Sei sicuro di voler inviare la segnalazione di ritardo di\t"
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> CONFERMAINVIORITARDO => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Sei sicuro di voler inviare la segnalazione di ritardo di\t" } }) { Code = "CONFERMAINVIORITARDO" };

        /// <summary>
        /// "E' già presente una segnalazione di ritardo per la data e il turno inseriti. Confermi di voler modificare la segnalazione di ritardo in\t"
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> CONFERMAMODIFICARITARDO => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "E' già presente una segnalazione di ritardo per la data e il turno inseriti. Confermi di voler modificare la segnalazione di ritardo in\t" } }) { Code = "CONFERMAMODIFICARITARDO" };

        /// <summary>
        /// "Sei sicuro di voler inviare la segnalazione di malattia dal"
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> CONFERMAINVIOMALATTIA => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Sei sicuro di voler inviare la segnalazione di malattia dal" } }) { Code = "CONFERMAINVIOMALATTIA" };

        /// <summary>
        /// "Sei sicuro di voler inviare la richiesta di Ferie Jolly per il"
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> CONFERMAINVIOFERIEJOLLY => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Sei sicuro di voler inviare la richiesta di Ferie Jolly per il" } }) { Code = "CONFERMAINVIOFERIEJOLLY" };

        /// <summary>
        /// "Sei sicuro di voler inviare la segnalazione di "
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> CONFERMAINVIOGIUSTIFICATIVO => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Sei sicuro di voler inviare la segnalazione di " } }) { Code = "CONFERMAINVIOGIUSTIFICATIVO" };

        /// <summary>
        /// Come richiesto, la segnalazione è stata annullata!
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> SEGNALAZIONEANNULLATA => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Come richiesto, la segnalazione è stata annullata!" } }) { Code = "SEGNALAZIONEANNULLATA" };
        #endregion

        #region Loginpage
        /// <summary>
        /// Matricola
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> MATRICOLA => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Matricola" } }) { Code = "MATRICOLA" };

        /// <summary>
        /// Matricola
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> HOLDERMAT => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Matricola" } }) { Code = "HOLDERMAT" };

        /// <summary>
        /// Password
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> PSW => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Password" } }) { Code = "PSW" };

        /// <summary>
        /// Password
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> HOLDERPSW => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Password" } }) { Code = "HOLDERPSW" };

        /// <summary>
        /// Ricorda Matricola
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> RICORDA => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Ricorda Matricola" } }) { Code = "RICORDA" };

        /// <summary>
        /// Accedi
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ACCEDI => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Accedi" } }) { Code = "ACCEDI" };
        #endregion

        #region Homepage

        /// <summary>
        /// 'I tuoi prossimi turni'
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> TITOLOHOME => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "I tuoi prossimi turni" } }) { Code = "TITOLOHOME" };

        /// <summary>
        /// 'Prenotato'
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> PRENOTATO => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Prenotato" } }) { Code = "PRENOTATO" };

        /// <summary>
        /// 'Confermato'
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> CONFERMATO => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Confermato" } }) { Code = "CONFERMATO" };

        /// <summary>
        /// 'Il seguente turno è prenotato:'
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> TURNOPRENOTATO => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Il seguente turno è prenotato:" } }) { Code = "TURNOPRENOTATO" };

        /// <summary>
        /// 'Il seguente turno è confermato:'
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> TURNOCONFERMATO => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Il seguente turno è confermato:" } }) { Code = "TURNOCONFERMATO" };

        /// <summary>
        /// 'Sei a riposo:'
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> TURNORIPOSO => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Sei a riposo:" } }) { Code = "TURNORIPOSO" };

        /// <summary>
        /// 'Il seguente turno è attualmente non pianificato:'
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> NONPRENOTATO => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Il seguente turno è attualmente non pianificato:" } }) { Code = "NONPRENOTATO" };

        /// <summary>
        /// 'Sei in malattia o permesso:'
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> MALATTIAPERMESSO => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Sei in malattia o permesso:" } }) { Code = "MALATTIAPERMESSO" };

        /// <summary>
        /// 'Sei in malattia:'
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> TURNOMALATTIA => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Sei in malattia:" } }) { Code = "TURNOMALATTIA" };

        /// <summary>
        /// 'Sei in ferie:'
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> TURNOFERIE => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Sei in ferie:" } }) { Code = "TURNOFERIE" };
        #endregion
    }
}
