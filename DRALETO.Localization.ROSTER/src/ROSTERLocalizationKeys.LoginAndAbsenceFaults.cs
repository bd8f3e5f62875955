/*
 * Declares static read-only properties on the ROSTERLocalizationKeys partial class, each holding
 * one message: login and user-state errors, shift document timing errors, absence and holiday
 * insertion failures, and two section labels. Every getter is expression-bodied, so each read
 * builds a new LocalizationConfig around a fresh dictionary and then sets Code in an object
 * initializer. Each dictionary holds a single Italian entry keyed by LANG_ITA. Each Code string is
 * written out literally and matches its property name. The base type takes this class as its own
 * type argument, so the configs and language keys stay typed to this key set.
 */
using System.Collections.Generic;
using DRALETO.Localization.Service.Const;

namespace DRALETO.Localization.ROSTER
{
    public partial class ROSTERLocalizationKeys : BaseMobileLocalizationKeys<ROSTERLocalizationKeys>
    {
        #region ERRORMESSAGE CODES

        /// <summary>
        /// Message for a sickness absence that already exists on the same date. Because the getter
        /// builds a new instance on every read, two reads are never the same object, and changing
        /// one returned config does not change later reads.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ERRORMESSAGE_INSERTSICKNESSABSENCE_DEX =>
           new LocalizationConfig<ROSTERLocalizationKeys>(
               new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>() {
                   { LANG_ITA, "Malattia già inserita per la stessa data" },
               })
           {
               // Code is a literal rather than nameof, so renaming the property leaves this string
               // as it was unless it is edited by hand. The initializer runs after the
               // constructor, so the dictionary is already in place when Code is set.
               Code = "ERRORMESSAGE_INSERTSICKNESSABSENCE_DEX"
           };

        /// <summary>
        /// The DEXY variant reports that the yearly limit on "jolly" holidays has been reached.
        /// Compare the DEX variant below, which covers a clash on the same date or within the
        /// quarter.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ERRORMESSAGE_HOLIDAY_DEXY =>
            new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    { LANG_ITA, "Raggiunto il numero massimmo di ferie jolly inseribili nell'anno" },
                })
            {
                Code = "ERRORMESSAGE_HOLIDAY_DEXY"
            };

        /// <summary>
        /// Same family as the DEXY key, but the text covers jolly holidays already entered on that
        /// date or in the quarter, not the yearly cap.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ERRORMESSAGE_HOLIDAY_DEX =>
            new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    { LANG_ITA, "Ferie jolly già inserite per la stessa data o nel trimestre" },
                })
            {
                Code = "ERRORMESSAGE_HOLIDAY_DEX"
            };

        /// <summary>
        /// Overlapping absence for the same date range, pointing the user to the archives.
        /// ABSENCEALREADYINSERTEDFAULT below carries a close message that points to history
        /// instead.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ERRORMESSAGE_INSERT_ABS_DEX =>
            new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    { LANG_ITA, "Hai già inserito un giustificativo per lo stesso intervallo di date, controlla negli archivi per maggiori dettagli" },
                })
            {
                Code = "ERRORMESSAGE_INSERT_ABS_DEX"
            };

        /// <summary>
        /// Generic wrong login message. It names both the registration number and the password, so
        /// it does not say which of the two failed.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ERRORMESSAGE_LOGIN =>
            new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    { LANG_ITA, "Matricola o password errata" },
                })
            {
                Code = "ERRORMESSAGE_LOGIN"
            };

        /// <summary>
        /// Used when the user's data is inconsistent. The text sends the user to support rather
        /// than asking for a retry.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ERRORMESSAGE_USERREGDATA =>
                    new LocalizationConfig<ROSTERLocalizationKeys>(
                        new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                        {
                            { LANG_ITA, "Dati Utente non coerenti, si prega di contattare l'assistenza" },
                        })
                    {
                        Code = "ERRORMESSAGE_USERREGDATA"
                    };

        /// <summary>
        /// Inactive user. Like the other user-state messages here, it asks the user to contact
        /// support.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ERRORMESSAGE_USERNOACTIVE =>
                    new LocalizationConfig<ROSTERLocalizationKeys>(
                        new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                        {
                            { LANG_ITA, "Utente non attivo, si prega di contattare l'assistenza" },
                        })
                    {
                        Code = "ERRORMESSAGE_USERNOACTIVE"
                    };

        /// <summary>
        /// Roster judged invalid for the user. ERRORMESSAGE_ROSTER_NO_ACTIVE below is the separate
        /// case of a roster that exists but is not active.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ERRORMESSAGE_USERNOROSTER =>
            new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    { LANG_ITA, "Utente con roster non valido, si prega di contattare l'assistenza" },
                })
            {
                Code = "ERRORMESSAGE_USERNOROSTER"
            };

        /// <summary>
        /// Counterpart to ERRORMESSAGE_USERNOROSTER for a roster that is not active.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ERRORMESSAGE_ROSTER_NO_ACTIVE =>
            new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    { LANG_ITA, "Utente con roster non attivo, si prega di contattare l'assistenza" },
                })
            {
                Code = "ERRORMESSAGE_ROSTER_NO_ACTIVE"
            };

        /// <summary>
        /// The shift could not be found in the roster the user belongs to.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ERRORMESSAGE_BASEWORKSHEETID_NOTFOUND =>
                    new LocalizationConfig<ROSTERLocalizationKeys>(
                        new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                        {
                            { LANG_ITA, "Turno non trovato per il roster di apparteneza" },
                        })
                    {
                        Code = "ERRORMESSAGE_BASEWORKSHEETID_NOTFOUND"
                    };
        /// <summary>
        /// First of three document-access timing messages: the shift for which documents were
        /// requested has already ended.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ERRORMESSAGE_TURN_ENDED =>
                    new LocalizationConfig<ROSTERLocalizationKeys>(
                        new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                        {
                            { LANG_ITA, "Il turno per cui sono stati richiesti i documenti è terminato!" },
                        })
                    {
                        Code = "ERRORMESSAGE_TURN_ENDED"
                    };
        /// <summary>
        /// The time window for viewing documents has closed. This is a separate case from the shift
        /// itself having ended.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ERRORMESSAGE_WINDOWHOUR_DOCUMENT =>
                    new LocalizationConfig<ROSTERLocalizationKeys>(
                        new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                        {
                            { LANG_ITA, "La finestra temporale in cui è possibile visualizzare i documenti è conclusa!" },
                        })
                    {
                        Code = "ERRORMESSAGE_WINDOWHOUR_DOCUMENT"
                    };
        /// <summary>
        /// The shift for which documents were requested has not started yet, which is the opposite
        /// end of the range from ERRORMESSAGE_TURN_ENDED.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ERRORMESSAGE_TURN_NOTSTARTED =>
                    new LocalizationConfig<ROSTERLocalizationKeys>(
                        new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                        {
                            { LANG_ITA, "Il turno per cui sono stati richiesti i documenti non è ancora iniziato!" },
                        })
                    {
                        Code = "ERRORMESSAGE_TURN_NOTSTARTED"
                    };
        /// <summary>
        /// The user has no clock-in recorded. It sits in the error-message region even though its
        /// Code has a different prefix pattern from the login errors.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ERRORMESSAGE_USER_NOTSTAMP =>
            new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    { LANG_ITA, "L'utente non ha timbrato!" },
                })
            {
                Code = "ERRORMESSAGE_USER_NOTSTAMP"
            };

        #endregion ERRORMESSAGE CODES

        /// <summary>
        /// Plain label for the clock-ins section. It sits outside both regions and uses the same
        /// single-language construction as the error keys.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> TIMBRATURE =>
        new LocalizationConfig<ROSTERLocalizationKeys>(
            new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
            {
                { LANG_ITA, "Timbrature" },
            })
        {
            Code = "TIMBRATURE"
        };

        /// <summary>
        /// Label for the shift swap section, built the same way as TIMBRATURE.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> SCAMBIOTURNI =>
            new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    { LANG_ITA, "Scambio Turni" },
                })
            {
                Code = "SCAMBIOTURNI"
            };

        #region VALIDATION Failures

        /// <summary>
        /// First validation failure: the maximum for this absence type has been reached, and the
        /// text points the user to their remaining balances.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> NORESIDUIFAULT =>
            new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    { LANG_ITA, "Raggiunto il numero massimo per questo tipo di giustificativo. Controlla i tuoi residui nella relativa sezione." },
                })
            {
                Code = "NORESIDUIFAULT"
            };

        /// <summary>
        /// The start date is too far in the future. The text gives no limit, so any threshold shown
        /// to the user would have to be added to the message itself.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> MAXFUTURESTARTDATEFAULT =>
            new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    { LANG_ITA, "Non è possibile inserire un giustificativo con così largo anticipo." },
                })
            {
                Code = "MAXFUTURESTARTDATEFAULT"
            };

        /// <summary>
        /// The requested absence is longer than the maximum allowed duration. Like the previous
        /// key, the text carries no figure.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ABSENCETOOLONGFAULT =>
            new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    { LANG_ITA, "Hai superato la durata massima per un giustificativo." },
                })
            {
                Code = "ABSENCETOOLONGFAULT"
            };

        /// <summary>
        /// Absence already entered on these dates. It points to history, unlike
        /// ERRORMESSAGE_INSERT_ABS_DEX, which points to the archives.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> ABSENCEALREADYINSERTEDFAULT =>
            new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    { LANG_ITA, "E' già stato inserito un giustificativo in queste date, consulta i tuoi storici." },
                })
            {
                Code = "ABSENCEALREADYINSERTEDFAULT"
            };

        /// <summary>
        /// First of three concurrent-absence caps; this one is worded for the whole team.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> MAXCONCURENTABSENCEFAULT =>
            new LocalizationConfig<ROSTERLocalizationKeys>(
                new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    { LANG_ITA, "Non è possibile inserire il giustificativo perche è stato raggiunto il numero massimo di assenze contemporanee per la tua Squadra." },
                })
            {
                Code = "MAXCONCURENTABSENCEFAULT"
            };

        /// <summary>
        /// Concurrent-absence cap worded for the gruisti of the user's team.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> MAXABSENCEFORGRUISTIFAULT =>
                    new LocalizationConfig<ROSTERLocalizationKeys>(
                        new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                        {
                            { LANG_ITA, "Non è possibile inserire il giustificativo perche è stato raggiunto il numero massimo di assenze contemporanee per i gruisti della tua squadra." },
                        })
                    {
                        Code = "MAXABSENCEFORGRUISTIFAULT"
                    };

        /// <summary>
        /// Concurrent-absence cap worded for the other people of the team. Together with the two
        /// keys above, it lets the team-wide and group-specific limits be reported separately.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> MAXABSENCEFORNOGRUISTIFAULT =>
                    new LocalizationConfig<ROSTERLocalizationKeys>(
                        new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                        {
                            { LANG_ITA, "Non è possibile inserire il giustificativo perche è stato raggiunto il numero massimo di assenze contemporanee per le persone della tua squadra." },
                        })
                    {
                        Code = "MAXABSENCEFORNOGRUISTIFAULT"
                    };

        /// <summary>
        /// The dates 25 December and 1 May are written into the text, not passed as parameters, so
        /// any change to the closed dates means editing this string.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> CLOSEDTERMINALNOTALLOWEDABSENCES =>
                    new LocalizationConfig<ROSTERLocalizationKeys>(
                        new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                        {
                            { LANG_ITA, "Non è possibile prendere un giustificativo nelle date 25 Dicembre o 1 Maggio perchè il terminal è chiuso!" },
                        })
                    {
                        Code = "CLOSEDTERMINALNOTALLOWEDABSENCES"
                    };

        /// <summary>
        /// A rest day already falls in the requested dates, and the text directs the user to the
        /// team shifts page.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> RESTALREADYINSERTEDFAULT =>
                    new LocalizationConfig<ROSTERLocalizationKeys>(
                        new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                        {
                            { LANG_ITA, "E' presente una giornata di riposo in queste date, consulta la pagina dei Turni SQ." },
                        })
                    {
                        Code = "RESTALREADYINSERTEDFAULT"
                    };

        #endregion VALIDATION Failures
    }
}
