/*
 * Supplies the Italian user-facing texts for a shift-swap request flow: a summary prompt,
 * validation errors, confirmation dialogs, outcome messages, table labels and request statuses.
 * Each member is a static read-only property whose getter builds a fresh LocalizationConfig on
 * every access. That config holds a one-entry dictionary keyed by LANG_ITA and a Code equal to the
 * property's own name through nameof. The class is partial and derives from
 * BaseMobileLocalizationKeys closed over itself, which is where LANG_ITA and the ApplicationLang
 * type come from. The properties share no state and can be read in any order.
 */
using System.Collections.Generic;
using DRALETO.Localization.Service.Const;

namespace DRALETO.Localization.ROSTER
{
    public partial class ROSTERLocalizationKeys : BaseMobileLocalizationKeys<ROSTERLocalizationKeys>
    {
        #region LABELS

        /// <summary>
        /// Because Code comes from nameof, renaming any property here also changes the key string
        /// it carries, while the user sees the Italian text. This one asks the user to review the
        /// summary of their swap request.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> LABELRIEPILOGORICHIESTASCAMBIOTURNI { get { return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Controlla il riepilogo della tua richiesta di scambio turni" } }) { Code = nameof(LABELRIEPILOGORICHIESTASCAMBIOTURNI) }; } }
        /// <summary>
        /// Validation message for a period where some days have no swap selection; the text
        /// requires one person to be chosen for each day of the period.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ERROR_NOSELECTED_USERFORSCAMBI { get { return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Alcuni giorni del periodo prescelto non hanno alcuna selezione per lo scambio. Occorre selezionare una persona per ogni giorno del periodo." } }) { Code = nameof(ERROR_NOSELECTED_USERFORSCAMBI) }; } }
        /// <summary>
        /// Plain field labels for the first name and, on the next line, the surname; each access
        /// still allocates a new config and dictionary.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> NOME { get { return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Nome" } }) { Code = nameof(NOME) }; } }
        public static LocalizationConfig<ROSTERLocalizationKeys> COGNOME { get { return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Cognome" } }) { Code = nameof(COGNOME) }; } }
        /// <summary>
        /// States the same per-day rule as ERROR_NOSELECTED_USERFORSCAMBI, worded as a blocker on
        /// reaching the summary view until every day has a selected user.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> STEP2NEEDED { get { return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Prima di poter procedere alla visualizzazione del riepilogo, è necessario selezionare un utente per ogni giorno del periodo prescelto!" } }) { Code = nameof(STEP2NEEDED) }; } }
        /// <summary>
        /// Shown when the chosen period has no scheduled shifts for the user; the text says swaps
        /// are impossible on those days and points to the Turni SQ section.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> NOPROGRAMMEDWORKSHEET { get { return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Non hai turni programmati per i giorni del periodo scelto, i tali giorni non è possibile effettuare scambi turno! Modifica il periodo e riprova. Per maggiori dettagli consulta la sezione Turni SQ." } }) { Code = nameof(NOPROGRAMMEDWORKSHEET) }; } }
        /// <summary>
        /// The set of allowed fixed shifts is written as literal text inside the message, so it
        /// stays as typed here whatever values other code accepts.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> NOFIXEDWORKSHEET { get { return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Nel periodo scelto sono presenti turni non fissi ( diversi da 1 2 3 4), in tali giorni non è possibile effettuare scambi turno! Modifica il periodo e riprova. Per maggiori dettagli consulta la sezione Turni SQ." } }) { Code = nameof(NOFIXEDWORKSHEET) }; } }
        /// <summary>
        /// The string ends with a colon and a space, so whatever is placed right after it reads as
        /// the current shift with no extra spacing needed.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> TUOTURNOLABEL { get { return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Tuo turno attuale: " } }) { Code = nameof(TUOTURNOLABEL) }; } }
        /// <summary>
        /// Despite the property name, the displayed label is the Italian for sending the request.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> PULSANTEPROSEGUI { get { return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Invia richiesta" } }) { Code = nameof(PULSANTEPROSEGUI) }; } }
        public static LocalizationConfig<ROSTERLocalizationKeys> ANNULLARICHIESTASCAMBI { get { return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Annulla richiesta" } }) { Code = nameof(ANNULLARICHIESTASCAMBI) }; } }
        /// <summary>
        /// Confirmation prompt before cancelling a swap for one selected date; the sending
        /// counterpart on the next line speaks of several dates.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ANNULLARICHIESTASCAMBIALERT { get { return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Sei sicuro di voler annullare la richiesta di scambio turno per la data selezionata?" } }) { Code = nameof(ANNULLARICHIESTASCAMBIALERT) }; } }
        public static LocalizationConfig<ROSTERLocalizationKeys> CONFERMAINVIORICHIESTASCAMBI { get { return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Sei sicuro di voler inviare la richiesta di scambio turno per le date selezionate?" } }) { Code = nameof(CONFERMAINVIORICHIESTASCAMBI) }; } }
        /// <summary>
        /// Rejection text for an overlap with an existing swap request on the selected dates,
        /// directing the user to their history.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> RICHIESTASCAMBIPRESENTEALERT { get { return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "E' già presente una richiesta scambi nelle date selezionate, controlla i tuoi storici." } }) { Code = nameof(RICHIESTASCAMBIPRESENTEALERT) }; } }
        /// <summary>
        /// Outcome messages: this one reports a successfully inserted request, and the next one a
        /// cancelled request.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> RICHIESTASCAMBIINSERTED { get { return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "La tua richiesta di scambi turno è stata inserita correttamente." } }) { Code = nameof(RICHIESTASCAMBIINSERTED) }; } }
        public static LocalizationConfig<ROSTERLocalizationKeys> RICHIESTASCAMBICANCELLED { get { return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "La tua richiesta di scambi turno è stata annullata." } }) { Code = nameof(RICHIESTASCAMBICANCELLED) }; } }
        /// <summary>
        /// Warns that leaving the page deletes the notifications automatically; only the text is
        /// defined here.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> NOTAELIMINAZIONEAUTOMATICAPUSH { get { return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "NOTA: uscendo da questa pagina le notifiche verranno automaticamente cancellate." } }) { Code = nameof(NOTAELIMINAZIONEAUTOMATICAPUSH) }; } }
        public static LocalizationConfig<ROSTERLocalizationKeys> NOTIFICATION { get { return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Notifica" } }) { Code = nameof(NOTIFICATION) }; } }
        public static LocalizationConfig<ROSTERLocalizationKeys> DESTINATARIO { get { return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Destinatario" } }) { Code = nameof(DESTINATARIO) }; } }
        /// <summary>
        /// The six-day maximum for consecutive swap days appears only as literal text in this
        /// message; nothing in this file computes or checks it.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> TOOMUCHCONSECUTIVEALERT { get { return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Con l'inserimento attuale si avrebbero troppi giorni consecutivi di scambi (MAX consetito 6 gg), controlla i tuoi storici." } }) { Code = nameof(TOOMUCHCONSECUTIVEALERT) }; } }
        /// <summary>
        /// Short, abbreviated labels such as this insertion date suit compact columns; the closing
        /// period is part of the abbreviation.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> DATAINSERIMENTO { get { return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Data ins." } }) { Code = nameof(DATAINSERIMENTO) }; } }
        public static LocalizationConfig<ROSTERLocalizationKeys> MATDEST { get { return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Mat Dest." } }) { Code = nameof(MATDEST) }; } }
        /// <summary>
        /// Tells the user that the status of their requests has changed and should be checked
        /// before going on.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> AGGIORNAMENTOSTATIRICHIESTESCAMBIALERT { get { return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "C'è stato un aggiornamento nello stato delle richieste, prima di procedere controlla." } }) { Code = nameof(AGGIORNAMENTOSTATIRICHIESTESCAMBIALERT) }; } }
        /// <summary>
        /// The last three entries are status texts for a request: refused by the recipient,
        /// accepted by the recipient, and refused by the shift office.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> RIFIUTATO_DALCOLLEGA { get { return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Rifiutata dal destinatario" } }) { Code = nameof(RIFIUTATO_DALCOLLEGA) }; } }
        public static LocalizationConfig<ROSTERLocalizationKeys> ACCETTATO_DALCOLLEGA { get { return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Accettato dal destinatario" } }) { Code = nameof(ACCETTATO_DALCOLLEGA) }; } }
        public static LocalizationConfig<ROSTERLocalizationKeys> RIFIUTATO_UFFTURNI { get { return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> { { LANG_ITA, "Rifiutato da Uff. Turni" } }) { Code = nameof(RIFIUTATO_UFFTURNI) }; } }

        #endregion
    }
}
