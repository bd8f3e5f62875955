/*
 * Supplies the Italian and English texts for driver-facing messages about booking access, notice
 * processing, monitoring of blocked areas, booking hours and confirming presence in a queue. Each
 * text is a static property of this partial class. Every property builds a LocalizationConfig from
 * a dictionary keyed by LANG_ITA and LANG_ENG, and gives it a Code equal to the property's own
 * name. The properties are expression-bodied, so each read constructs a fresh config and a fresh
 * dictionary, and nothing is cached or shared between reads. Some texts hold tokens meant for
 * substitution, in two styles: #name markers and numbered {0} slots.
 */
using System.Collections.Generic;
using DRALETO.Localization.Service.Const;

// ReSharper disable InconsistentNaming
namespace DRALETO.Localization.DRIVER
{
    public partial class DRIVERLocalizationKeys : BaseMobileLocalizationKeys<DRIVERLocalizationKeys>
    {
        /// <summary>
        /// Code repeats the property name as a string literal. Renaming the property leaves this
        /// literal unchanged, so both must be edited together to stay equal.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> BOOKINGACCESSSTEP2BISNONUMBER => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
        {
            {LANG_ITA, "Accesso richiesto. Sarai contattato a breve"},
            {LANG_ENG, "Access requested. You will be contacted shortly"},
        })
        { Code = "BOOKINGACCESSSTEP2BISNONUMBER" };
        /// <summary>
        /// #date, #startTime and #endTime are plain text markers, not composite-format slots.
        /// string.Format would pass them through untouched, so filling them means replacing the
        /// marker text itself. Both languages must keep the same three markers spelled identically.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> BOOKINGACCESSSTEP3BIS => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
        {
            {LANG_ITA, "Accesso consentito in data : #date dalle ore #startTime alle ore #endTime"},
            {LANG_ENG, "Access is allowed in date: #date from #startTime to #endTime"},
        })
        { Code = "BOOKINGACCESSSTEP3BIS" };
        /// <summary>
        /// The collection initializer calls Dictionary.Add for each entry. Listing the same
        /// language key twice compiles, but it throws ArgumentException when the property is read,
        /// and the expression body runs on every read.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ELABORAZIONEPREAVVISO => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
        {
            {LANG_ITA, "Stiamo elaborando il preavviso, tra qualche istante riceverai una notifica di conferma e potrai procedere, nel frattempo sarai rimandato alla pagina della Home."},
            {LANG_ENG, "We are processing the notice, in a few moments you will receive a confirmation notification and you can proceed, in the meantime you will be sent back to the Home page."},
        })
        { Code = "ELABORAZIONEPREAVVISO" };
        /// <summary>
        /// This is a plain text with no markers or slots, so it is used exactly as written in
        /// either language.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> PLACEHOLDERSELEZIONAQTACONTAINERPICKER => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
        {
            {LANG_ITA, "Seleziona la quantità"},
            {LANG_ENG, "Select the quantity"},
        })
        { Code = "PLACEHOLDERSELEZIONAQTACONTAINERPICKER" };
        /// <summary>
        /// The alert asks the driver a question, and it is followed by NO and two outcome texts:
        /// areas already monitored, and no areas added. Each of these has its own Code, so it is
        /// chosen separately rather than derived from this text.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ATTIVAZIONEMONITORAGGIOAREEALERT => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
        {
            {LANG_ITA, "Alcune aree del preavviso sono bloccate. Vuoi attivare il monitoraggio? Verrai notificato quando le aree si sbloccheranno, nel frattempo sarai reindirizzato alla home."},
            {LANG_ENG, "Some areas of notice are blocked. Do you want to active area's monitoring? You'll be notify when the blocked areas will be free, in the meantime you will be redirected to the home."},
        })
        { Code = "ATTIVAZIONEMONITORAGGIOAREEALERT" };
        /// <summary>
        /// Both languages map to the same word. Both entries are still kept, so this dictionary
        /// holds the same two language keys as every other property here.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NO => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
        {
            {LANG_ITA, "No"},
            {LANG_ENG, "No"},
        })
        { Code = "NO" };
        /// <summary>
        /// Like its neighbours, this property has exactly two entries. Adding a language means
        /// adding one more key/value pair to each property's dictionary.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NONEWAREASTOMONITORING => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
        {
            {LANG_ITA, "Tutte le aree sono già monitorate. Attendi e verrai notificato quando le aree si sbloccheranno."},
            {LANG_ENG, "All areas of notice are already monitored, wait and you'll be notify when the blocked areas will be free."},
        })
        { Code = "NONEWAREASTOMONITORING" };
        public static LocalizationConfig<DRIVERLocalizationKeys> NOAREASADDEDTOMONITORING => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
        {
            {LANG_ITA, "Nessuna area è stata aggiunta al monitoraggio, potrebbe essersi verificato un errore, ti consigliamo di riprovare."},
            {LANG_ENG, "No areas added to nmonitoring. It may be verifyed an error, please re-try."},
        })
        { Code = "NOAREASADDEDTOMONITORING" };
        public static LocalizationConfig<DRIVERLocalizationKeys> PREVVISONONUTILIZZABILE => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
        {
            {LANG_ITA, "Preavviso attualmente non utilizzabile." },
            {LANG_ENG, "Invalid reservation."}
        })
        { Code = "PREVVISONONUTILIZZABILE" };
        public static LocalizationConfig<DRIVERLocalizationKeys> MESSAGGIORICARCAPAGINAINTERCHANGE => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
        {
            {LANG_ITA, "NOTA: Se non trovi l'interchange appena creato, premi aggiorna." },
            {LANG_ENG, "NOTE: If you don't find the newly created interchange, press update."}
        })
        { Code = "MESSAGGIORICARCAPAGINAINTERCHANGE" };
        /// <summary>
        /// {0} and {1} follow .NET composite-format syntax. For example, string.Format with "08:00"
        /// and "20:00" gives "Booking out of hour! It's only possible to book between 08:00 and
        /// 20:00." Passing fewer than two arguments makes string.Format throw FormatException. Both
        /// languages use the same two slots in the same order.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> OUT_OF_HOUR_BOOKING => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
        {
            {LANG_ITA, "Prenotazione fuori orario! E' possibile prenotare dalle ore {0} alle ore {1}." },
            {LANG_ENG, "Booking out of hour! It's only possible to book between {0} and {1}."}
        })
        { Code = "OUT_OF_HOUR_BOOKING" };
        /// <summary>
        /// Only {0} appears, and string.Format ignores extra arguments. Passing "06:00" yields
        /// "...wait for the reservation opening time at 06:00 on Monday." A literal brace added to
        /// this text would have to be doubled to survive formatting.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NOOSOBOOKINGONSUNDAY => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
        {
            {LANG_ITA, "Non è possibile effettuare una prenotazione OSO di domenica. Devi attendere l'orario di apertura prenotazioni alle {0} di lunedì." },
            {LANG_ENG, "It's not possible to book on sunday.You must wait for the reservation opening time at {0} on Monday."}
        })
        { Code = "NOOSOBOOKINGONSUNDAY" };
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELPOSIZIONE => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
        {
            {LANG_ITA, "Posizione:" },
            {LANG_ENG, "Location:"}
        })
        { Code = "LABELPOSIZIONE" };
        /// <summary>
        /// The title, description and note for presence confirmation share the
        /// LABELCONFERMAPRESENZA prefix, but each is a separate key with its own Code.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELCONFERMAPRESENZATITLE => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
        {
            {LANG_ITA, "Conferma presenza in coda" },
            {LANG_ENG, "Confirm presence in queue"}
        })
        { Code = "LABELCONFERMAPRESENZATITLE" };
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELCONFERMAPRESENZADESC => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
        {
            {LANG_ITA, "Per mantenere la tua posizione è necessario che ci confermi la tua presenza in coda." },
            {LANG_ENG, "To keep your position, you need to confirm your presence in the queue."}
        })
        { Code = "LABELCONFERMAPRESENZADESC" };
        /// <summary>
        /// This text contains neither #-markers nor {n} slots, so the "xx km" wording is shown
        /// exactly as written.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELCONFERMAPRESENZANOTE => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
        {
            {LANG_ITA, "NOTA: Attualmente non ti trovi in prossimità del merci. Per poter proseguire devi trovarti nel range di xx km dal merci." },
            {LANG_ENG, "NOTE: Currently, you aren't in the proximity of freight office. To be able to continue you must be in the range of xx km from the freight office."}
        }
        )
        { Code = "LABELCONFERMAPRESENZANOTE" };
        /// <summary>
        /// The closing parenthesis of the constructor sits on its own line here. This is layout
        /// only; the object built is the same shape as the entries above.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> PULSANTEELIMINAPRENOTAZIONE => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
        {
            {LANG_ITA, "Elimina prenotazione" },
            {LANG_ENG, "Delete booking"}
        }
        )
        { Code = "PULSANTEELIMINAPRENOTAZIONE" };
        /// <summary>
        /// This button text is a separate key from LABELCONFERMAPRESENZATITLE even though the
        /// wording overlaps. Changing one does not change the other.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> PULSANTECONFERMAPRESENZA => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
        {
            {LANG_ITA, "Conferma presenza" },
            {LANG_ENG, "Confirm presence"}
        }
        )
        { Code = "PULSANTECONFERMAPRESENZA" };
        public static LocalizationConfig<DRIVERLocalizationKeys> PULSANTECHECKPOSIZIONE => new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
        {
            {LANG_ITA, "Controlla posizione" },
            {LANG_ENG, "Check location"}
        }
        )
        { Code = "PULSANTECHECKPOSIZIONE" };
    }
}
