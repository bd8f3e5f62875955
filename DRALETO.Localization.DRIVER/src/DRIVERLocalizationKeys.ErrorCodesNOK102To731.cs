/*
 * Builds the message entries for the DRIVER localization keys, each pairing an Italian and an
 * English text with a code string. Every entry is an expression-bodied static property, so each
 * read creates a new LocalizationConfig and a new dictionary. Callers never share an instance, and
 * changes made to one result are not seen by the next read. The Code value is set by an object
 * initializer after the constructor runs, and in every entry it is the same as the property name.
 * The last entry has a #Num token in both texts, which this code stores as literal text.
 */
using DRALETO.Localization.Service.Const;
using System.Collections.Generic;


namespace DRALETO.Localization.DRIVER
{
    public partial class DRIVERLocalizationKeys : BaseMobileLocalizationKeys<DRIVERLocalizationKeys>
    {

        /// <summary>
        /// Each read runs the collection initializer, which calls Dictionary.Add for LANG_ITA and
        /// then LANG_ENG. If those two keys were equal, the read would throw ArgumentException
        /// instead of returning a config.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NOK102 =>
                new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                {LANG_ITA, "Nave non operativa per REEFER" }, {LANG_ENG, "Non-operational ship REEFER" }})
                {Code = "NOK102"};

        /// <summary>
        /// Only two languages are keyed here, so this dictionary holds no text for any other
        /// ApplicationLang.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NOK152 =>
                new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                {LANG_ITA, "Ciclo non abilitato" }, {LANG_ENG, "Cycle not enabled" }})
                {Code = "NOK152"};

        /// <summary>
        /// NOK153 and NOK154 differ only in the import or export direction, so the wording of the
        /// two should match.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NOK153 =>
                new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                {LANG_ITA, "Troppi contenitori in import" }, {LANG_ENG, "Too many containers in import" }})
                    {Code = "NOK153"};


        /// <summary>
        /// The Code string is typed by hand, so renaming the property does not change the "NOK154"
        /// value that readers of Code see.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NOK154 =>
                new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                {LANG_ITA, "Troppi contenitori in export" }, {LANG_ENG, "Too many containers in export" }})
                {Code = "NOK154"};


        /// <summary>
        /// The key is "Containers" in the plural while the Italian names a single "Contenitore", so
        /// the two texts are not word-for-word matches.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NOK155 =>
                new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                {LANG_ITA, "Contenitore ripetuto nello stesso preavviso" }, {LANG_ENG, "Containers repeated in the same notice" }})
                {Code = "NOK155"};


        /// <summary>
        /// NOK299 to NOK301 all concern the telematic release: it is missing, its PIN is wrong, or
        /// its PIN was not entered.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NOK299 =>
                new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                {LANG_ITA, "Svincolo telematico mancante" }, {LANG_ENG, "Missing Telematic relese" }})
                {Code = "NOK299"};

        /// <summary>
        /// Here the English text is much shorter than the Italian one, so the two languages do not
        /// carry the same detail.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NOK300 =>
                new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                {LANG_ITA, "Pin svincolo telematico errato" }, {LANG_ENG, "Wrong PIN" }})
                {Code = "NOK300"};

        public static LocalizationConfig<DRIVERLocalizationKeys> NOK301 =>
                new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                {LANG_ITA, "Pin svincolo telematico non inserito" }, {LANG_ENG, "Telematic release pin not inserted" }})
                {Code = "NOK301"};

        /// <summary>
        /// In NOK302 to NOK304 the "Dogana:" and "Customs:" prefixes are part of the stored text
        /// and are not added by this code, so a new customs entry needs the prefix in each
        /// language.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NOK302 =>
                new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                {LANG_ITA, "Dogana: Mancanza di MMA a sistema" }, {LANG_ENG, "Customs: Lack of MMA in system" }})
                {Code = "NOK302"};

        public static LocalizationConfig<DRIVERLocalizationKeys> NOK303 =>
                new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                {LANG_ITA, "Dogana: Sbarco incompleto" }, {LANG_ENG, "Customs: Incomplete landing" }})
                {Code = "NOK303"};

        public static LocalizationConfig<DRIVERLocalizationKeys> NOK304 =>
                new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                {LANG_ITA, "Dogana: Eport dice ko" }, {LANG_ENG, "Customs: Eport says ko" }})
                {Code = "NOK304"};

        /// <summary>
        /// Only the indentation differs here. The construction is the same as in every other entry.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NOK306 =>
            new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
            {LANG_ITA, "Informazioni peso di un contenitore pieno mancante" }, {LANG_ENG, "Missing full container weight information" }})
            {Code = "NOK306"};

        /// <summary>
        /// NOK351 reports one unavailable combination, while NOK352 reports that out-of-stock
        /// combinations are present.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NOK351 =>
                new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                {LANG_ITA, "Combinazione non disponibile" }, {LANG_ENG, "Combination not available" }})
                {Code = "NOK351"};

        public static LocalizationConfig<DRIVERLocalizationKeys> NOK352 =>
                new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                {LANG_ITA, "Presenza combinazioni fuori stock" }, {LANG_ENG, "Presence of out of stock combinations" }})
                {Code = "NOK352"};

        /// <summary>
        /// NOK710 to NOK712 share the "Area bloccata" stem. NOK711 and NOK712 add the reason, which
        /// is congestion or landing.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NOK710 =>
                new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                {LANG_ITA, "Area bloccata" }, {LANG_ENG, "Blocked area" }})
                {Code = "NOK710"};

        public static LocalizationConfig<DRIVERLocalizationKeys> NOK711 =>
                new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                {LANG_ITA, "Area bloccata per congestione" }, {LANG_ENG, "Blocked area for congestion" }})
                {Code = "NOK711"};

        public static LocalizationConfig<DRIVERLocalizationKeys> NOK712 =>
                new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                {LANG_ITA, "Area bloccata per sbarco" }, {LANG_ENG, "Blocked area for landing" }})
                {Code = "NOK712"};

        /// <summary>
        /// NOK730 and NOK731 both report an identifier the system did not recognise: first a
        /// driving license, then a Piva.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NOK730 =>
                new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                {LANG_ITA, "Patente non riconosciuta dal sistema" }, {LANG_ENG, "Driving license not recognized by the system" }})
                {Code = "NOK730"};

        public static LocalizationConfig<DRIVERLocalizationKeys> NOK731 =>
                new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                {LANG_ITA, "Piva transitario non riconosciuta dal sistema" }, {LANG_ENG, "Piva not recognised by the system" }})
                {Code = "NOK731"};

        /// <summary>
        /// SUSPENDED returns the same Italian and English texts as NOK710 but carries Code
        /// "SUSPENDED". A caller that compares Code values can tell the two apart, while the user
        /// sees the same message.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> SUSPENDED =>
                new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                {LANG_ITA, "Area bloccata" }, {LANG_ENG, "Blocked area" }})
                {Code = "SUSPENDED"};

        //Booking access step 2 bis
        public static LocalizationConfig<DRIVERLocalizationKeys> BOOKINGACCESSSTEP2BIS =>
                new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string> {
                    {LANG_ITA, "Accesso richiesto. #Num numeri ti precedono. Sarai contattato a breve" },
                    {LANG_ENG, "Access requested. #Num numbers precede you. You will be contacted shortly" }})
                {Code = "BOOKINGACCESSSTEP2BIS"};
    }
}
