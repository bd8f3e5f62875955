/*
 * Defines localized strings for a roster module, grouped as labels, validation messages and error
 * messages. Each static property returns a LocalizationConfig that maps a language key to display
 * text and carries a Code string. Because every property has an expression body, each read builds
 * a new config and a new dictionary, so no two callers ever receive the same instance. Every entry
 * supplies only LANG_ITA text, which is reachable unqualified through the using static import of
 * the generic base class. Each Code repeats its property name letter for letter.
 */
using System.Collections.Generic;
using DRALETO.Localization.Service.Const;
using static DRALETO.Localization.Service.Const.BaseMobileLocalizationKeys<DRALETO.Localization.ROSTER.ROSTERLocalizationKeys>;
namespace DRALETO.Localization.ROSTER
{
    public partial class ROSTERLocalizationKeys : BaseMobileLocalizationKeys<ROSTERLocalizationKeys>
    {
         // Label

        public static LocalizationConfig<ROSTERLocalizationKeys> WORKSHEET_TYPE_F3 => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
        {
            { LANG_ITA, "Flessibilità squadra" }
        })
        { Code = "WORKSHEET_TYPE_F3" };

        /// <summary>
        /// As in the entry above, Code is a string literal equal to the property name, and nothing
        /// in the code ties the two together, so a rename must update both by hand.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> WORKSHEET_TYPE_FC => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
        {
            { LANG_ITA, "Flessibilità condizionata" }
        })
        { Code = "WORKSHEET_TYPE_FC" };

        //validation - Section 

        public static LocalizationConfig<ROSTERLocalizationKeys> VIEWMODEL_VALIDATION_BADGENUMBER => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
        {
            { LANG_ITA, "La matricola ha una lunghezza massima di 6 caratteri" }
        })
        { Code = "VIEWMODEL_VALIDATION_BADGENUMBER" };

        /// <summary>
        /// The text sets a maximum of 2 characters for the roster field, while the badge-number
        /// message above says 6. These limits appear only in the wording here, so the text must be
        /// edited by hand if a limit changes.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> VIEWMODEL_VALIDATION_ROSTER => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
        {
            { LANG_ITA, "Il campo roster ha una lunghezza massima di 2 caratteri" }
        })
        { Code = "VIEWMODEL_VALIDATION_ROSTER" };

        /// <summary>
        /// The wording requires a multiple of 5 that is also below 120. For example, 115 meets both
        /// conditions, 120 fails the upper bound and 7 fails the multiple.
        /// ERRORMESSAGE_INSERTDELAY_MINUTES repeats this rule in separate text, so changing the
        /// rule means editing both strings.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> VIEWMODEL_VALIDATION_DELAY => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
        {
            { LANG_ITA, "Il ritardo deve essere un numero di minuti multiplo di 5 e inferiore a 120" }
        })
        { Code = "VIEWMODEL_VALIDATION_DELAY" };

        /// <summary>
        /// "Maggiore" means strictly greater, so the message describes an end date equal to the
        /// start date as invalid as well.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> VIEWMODEL_VALIDATION_ENDDATE => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
        {
            { LANG_ITA, "La data fine deve essere maggiore di quella di inizio" }
        })
        { Code = "VIEWMODEL_VALIDATION_ENDDATE" };

        //labels - Section 

        public static LocalizationConfig<ROSTERLocalizationKeys> CODE => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
        {
            { LANG_ITA, "Tipologia" }
        })
        { Code = "CODE" };

        /// <summary>
        /// The labels follow the same pattern as the validation entries. The Italian string is what
        /// the user sees, and the Code stays an English-style key.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> COUNTER => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
        {
            { LANG_ITA, "Residuo" }
        })
        { Code = "COUNTER" };

        public static LocalizationConfig<ROSTERLocalizationKeys> LASTUPDATE => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
        {
            { LANG_ITA, "Data" }
        })
        { Code = "LASTUPDATE" };

        public static LocalizationConfig<ROSTERLocalizationKeys> DOCUMENTLISTPAGETITLE => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
        {
            { LANG_ITA, "I tuoi documenti" }
        })
        { Code = "DOCUMENTLISTPAGETITLE" };

        /// <summary>
        /// Unlike the keys above, ANNULLA, INDIETRO and CHIUDI use the Italian word itself as both
        /// the property name and the Code.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ANNULLA => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
        {
            { LANG_ITA, "Annulla" }
        })
        { Code = "ANNULLA" };

        public static LocalizationConfig<ROSTERLocalizationKeys> INDIETRO => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
        {
            { LANG_ITA, "Indietro" }
        })
        { Code = "INDIETRO" };

        public static LocalizationConfig<ROSTERLocalizationKeys> CHIUDI => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
        {
            { LANG_ITA, "Chiudi" }
        })
        { Code = "CHIUDI" };

        //error messages - Section 

        public static LocalizationConfig<ROSTERLocalizationKeys> ERRORMESSAGE_HOLIDAYTODELETE_NOTFOUND => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
        {
            { LANG_ITA, "La data selezionata per la cancellazione non è piu valida" }
        })
        { Code = "ERRORMESSAGE_HOLIDAYTODELETE_NOTFOUND" };

        //getWorkShifts
        public static LocalizationConfig<ROSTERLocalizationKeys> ERRORMESSAGE_GETWORKSHITS_DATA_NON_CONSENTITA => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
        {
            { LANG_ITA, "Data di ricerca non valida" }
        })
        { Code = "ERRORMESSAGE_GETWORKSHITS_DATA_NON_CONSENTITA" };

        /// <summary>
        /// This entry and the next both say "Data non valida" but have separate Codes, so either
        /// message can be reworded without affecting the other.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ERRORMESSAGE_INSERTDELAY_FUTUREDAY => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
        {
            { LANG_ITA, "Data non valida" }
        })
        { Code = "ERRORMESSAGE_INSERTDELAY_FUTUREDAY" };

        public static LocalizationConfig<ROSTERLocalizationKeys> ERRORMESSAGE_INSERTSICKNESSABSENCE_FUTUREDAY => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
        {
            { LANG_ITA, "Data non valida" }
        })
        { Code = "ERRORMESSAGE_INSERTSICKNESSABSENCE_FUTUREDAY" };

        /// <summary>
        /// The Code carries the FUTUREDAY suffix shared with the delay and sickness entries, and
        /// the text matches theirs.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ERRORMESSAGE_HOLIDAY_FUTUREDAY => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
        {
            { LANG_ITA, "Data non valida" }
        })
        { Code = "ERRORMESSAGE_HOLIDAY_FUTUREDAY" };

        public static LocalizationConfig<ROSTERLocalizationKeys> ONDOCUMENTOPENINGERRORMESSAGE => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
        {
            { LANG_ITA, "Impossibile aprire documento selezionato" }
        })
        { Code = "ONDOCUMENTOPENINGERRORMESSAGE" };

        public static LocalizationConfig<ROSTERLocalizationKeys> ERRORMESSAGE_GENERICINSERTERROR => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
        {
            { LANG_ITA, "Inserimento non effettuato" }
        })
        { Code = "ERRORMESSAGE_GENERICINSERTERROR" };

        /// <summary>
        /// The text uses "&gt;=", so a delay dated today is described as allowed and only earlier
        /// dates are rejected.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ERRORMESSAGE_INSERTDELAY_DATES => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
        {
            { LANG_ITA, "La data del ritardo deve essere >= di oggi" }
        })
        { Code = "ERRORMESSAGE_INSERTDELAY_DATES" };

        /// <summary>
        /// This says the same thing as VIEWMODEL_VALIDATION_DELAY with slightly different wording.
        /// The two strings are independent, so editing one leaves the other unchanged.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ERRORMESSAGE_INSERTDELAY_MINUTES => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
        {
            { LANG_ITA, "Il numero di minuti deve essere un multiplo di 5 e inferiore a 120" }
        })
        { Code = "ERRORMESSAGE_INSERTDELAY_MINUTES" };

        /// <summary>
        /// One message covers two different situations: a shift that does not exist and a shift
        /// that has already started. The text alone does not tell the user which one applies.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ERRORMESSAGE_INSERTDELAY_WS => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
        {
            { LANG_ITA, "Turno non esistente o già cominciato" }
        })
        { Code = "ERRORMESSAGE_INSERTDELAY_WS" };

        /// <summary>
        /// The wording ties duplicates to the date, so it describes a second delay on a date that
        /// already has one as rejected.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ERRORMESSAGE_INSERTDELAY_DEX => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
        {
            { LANG_ITA, "Ritardo già inserito per la stessa data" }
        })
        { Code = "ERRORMESSAGE_INSERTDELAY_DEX" };

        /// <summary>
        /// Like every entry in this class, the dictionary holds only LANG_ITA, so a lookup for any
        /// other language finds no text here.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ERRORMESSAGE_INSERTSICKNESSABSENCE_DATES => new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>
        {
            { LANG_ITA, "Data di inserimento non valida" }
        })
        { Code = "ERRORMESSAGE_INSERTSICKNESSABSENCE_DATES" };

    }
}
