/*
 * Defines mission-screen text entries for a partial localization key class: each static property
 * pairs an Italian (LANG_ITA) and an English (LANG_ENG) string with a Code that repeats the
 * property name. Each property is expression-bodied, so every read builds a fresh
 * LocalizationConfig and a fresh Dictionary rather than returning a shared instance. Callers can
 * therefore change a returned config without affecting later reads. The class passes itself as the
 * generic argument to BaseMobileLocalizationKeys, so the language keys and configs are all typed
 * to DRIVERLocalizationKeys.
 */
using System.Collections.Generic;
using DRALETO.Localization.Service.Const;

namespace DRALETO.Localization.DRIVER
{
    public partial class DRIVERLocalizationKeys : BaseMobileLocalizationKeys<DRIVERLocalizationKeys>
    {
        /// <summary>
        /// The dictionary is keyed by ApplicationLang, so each language may appear only once; the
        /// collection initializer calls Add, and a repeated LANG_ITA or LANG_ENG would throw
        /// ArgumentException on the first read of the property, not at startup.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> CONTAINERCOD =>
           new LocalizationConfig<DRIVERLocalizationKeys>(
                new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                {
                    { LANG_ITA, "Cont. COD:" },
                    { LANG_ENG, "Cont. COD:" }
                })
           {
               // Code is assigned through an object initializer, which runs after the constructor
               // has received the text dictionary; in every entry here Code equals the property
               // name, so a rename should change both together.
               Code = "CONTAINERCOD"
           };

        /// <summary>
        /// The Italian and English texts differ here, unlike the entries above, so each language
        /// gets its own string.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> FORWARDER =>
          new LocalizationConfig<DRIVERLocalizationKeys>(
               new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
               {
                    { LANG_ITA, "Spediz.:" },
                    { LANG_ENG, "Forwarder:" }
               })
          {
              Code = "FORWARDER"
          };

        /// <summary>
        /// Both languages share one string; the dictionary still lists each language separately,
        /// one entry per language.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELIMPORT =>
            new LocalizationConfig<DRIVERLocalizationKeys>(
                 new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                 {
                    { LANG_ITA, "Import" },
                    { LANG_ENG, "Import" }
                 })
            {
                Code = "LABELIMPORT"
            };

        /// <summary>
        /// Same pattern as the import label: identical text for both languages, one entry each.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELEXPORT =>
            new LocalizationConfig<DRIVERLocalizationKeys>(
                 new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                 {
                    { LANG_ITA, "Export" },
                    { LANG_ENG, "Export" }
                 })
            {
                Code = "LABELEXPORT"
            };

        /// <summary>
        /// The trailing colon is absent here, while the field captions above end with one; the
        /// colon is part of the stored text.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> LABELRIEPILOGO =>
            new LocalizationConfig<DRIVERLocalizationKeys>(
                 new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                 {
                    { LANG_ITA, "Riepilogo" },
                    { LANG_ENG, "Summary" }
                 })
            {
                Code = "LABELRIEPILOGO"
            };

        /// <summary>
        /// Both languages use the same page title text.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> MISSIONTITLEPAGE =>
            new LocalizationConfig<DRIVERLocalizationKeys>(
                 new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                 {
                    { LANG_ITA, "Mission" },
                    { LANG_ENG, "Mission" }
                 })
            {
                Code = "MISSIONTITLEPAGE"
            };

        /// <summary>
        /// Page title for the details view; it is a separate key from the mission title above.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> MISSIONDETAILSTITLEPAGE =>
            new LocalizationConfig<DRIVERLocalizationKeys>(
                 new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                 {
                    { LANG_ITA, "Dettagli" },
                    { LANG_ENG, "Details" }
                 })
            {
                Code = "MISSIONDETAILSTITLEPAGE"
            };

        /// <summary>
        /// The Italian and English strings differ in length and wording, so layouts that size to
        /// this caption depend on which language is chosen.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> HOURS =>
            new LocalizationConfig<DRIVERLocalizationKeys>(
                 new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                 {
                    { LANG_ITA, "Fascia oraria:" },
                    { LANG_ENG, "Hour:" }
                 })
            {
                Code = "HOURS"
            };

        /// <summary>
        /// Long sentence-style message; the English text contains a double space after the comma,
        /// and it is stored as written.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> CONNECTIVITYLOST =>
            new LocalizationConfig<DRIVERLocalizationKeys>(
                 new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                 {
                    { LANG_ITA, "Connettività assente, controlla la connessione alla rete wifi e cellulare e riprova." },
                    { LANG_ENG, "Connectivity lost,  please check the presence of the wifi or cellular network and try again." }
                 })
            {
                Code = "CONNECTIVITYLOST"
            };
        /// <summary>
        /// Caption for a field whose values come from the EMPTY and FULL entries below.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> FULLEMPTYLABEL =>
            new LocalizationConfig<DRIVERLocalizationKeys>(
                 new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                 {
                    { LANG_ITA, "Pieno/Vuoto:" },
                    { LANG_ENG, "Full/Empty:" }
                 })
            {
                Code = "FULLEMPTYLABEL"
            };
        /// <summary>
        /// Value text paired with the FULLEMPTYLABEL caption above.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> EMPTY =>
            new LocalizationConfig<DRIVERLocalizationKeys>(
                 new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                 {
                    { LANG_ITA, "Vuoto" },
                    { LANG_ENG, "Empty" }
                 })
            {
                Code = "EMPTY"
            };
        /// <summary>
        /// Value text paired with EMPTY; the two entries use different Codes so they can be looked
        /// up separately.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> FULL =>
            new LocalizationConfig<DRIVERLocalizationKeys>(
                 new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                 {
                    { LANG_ITA, "Pieno" },
                    { LANG_ENG, "Full" }
                 })
            {
                Code = "FULL"
            };

        /// <summary>
        /// The Italian and English strings here are stored independently, and each language shows
        /// only its own text.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> PULSANTEAGGIUNGIPREAVVISO =>
            new LocalizationConfig<DRIVERLocalizationKeys>(
                 new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                 {
                    { LANG_ITA, "Aggiungi preavviso" },
                    { LANG_ENG, "Add Mission" }
                 })
            {
                Code = "PULSANTEAGGIUNGIPREAVVISO"
            };

        /// <summary>
        /// Confirmation question ending in a question mark, for use before a deletion proceeds.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> CONFERMACANCELLAZIONEPREAVVISO =>
           new LocalizationConfig<DRIVERLocalizationKeys>(
               new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
               {
                    { LANG_ITA, "Sei sicuro di voler cancellare il preavviso?" },
                    { LANG_ENG, "Are you sure you want to delete the mission?" }
               })
           {
               Code = "CONFERMACANCELLAZIONEPREAVVISO"
           };

        /// <summary>
        /// Same confirmation form as the previous entry, kept under its own Code so the two prompts
        /// can change independently.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> CONFERMACANCELLAZIONEMOVIMENTO =>
           new LocalizationConfig<DRIVERLocalizationKeys>(
               new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
               {
                    { LANG_ITA, "Sei sicuro di voler cancellare il movimento?" },
                    { LANG_ENG, "Are you sure you want to delete the movement?" }
               })
           {
               Code = "CONFERMACANCELLAZIONEMOVIMENTO"
           };

        /// <summary>
        /// The Code and the stored texts use different wording; lookups rely on the Code, and users
        /// see the text.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> ALERTCONFIRMJOBDELETED =>
           new LocalizationConfig<DRIVERLocalizationKeys>(
               new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
               {
                    { LANG_ITA, "Il preavviso è stato aggiornato correttamente." },
                    { LANG_ENG, "The mission has been updated successfully." }
               })
           {
               Code = "ALERTCONFIRMJOBDELETED"
           };

        /// <summary>
        /// Both texts contain an embedded newline escape, so the label renders on two lines
        /// wherever the consumer honours line breaks.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> PULSANTEMODIFICAPREAVVISO =>
            new LocalizationConfig<DRIVERLocalizationKeys>(
                 new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                 {
                    { LANG_ITA, "Modifica\npreavviso" },
                    { LANG_ENG, "Edit\nmission" }
                 })
            {
                Code = "PULSANTEMODIFICAPREAVVISO"
            };

        /// <summary>
        /// Hint text describing a left swipe on a list item.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> TIPDELETEITEM =>
           new LocalizationConfig<DRIVERLocalizationKeys>(
                new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
                {
                    { LANG_ITA, "Trascina verso sinistra un elemento per eliminarlo." },
                    { LANG_ENG, "Swipe to left an item to delete." }
                })
           {
               Code = "TIPDELETEITEM"
           };
        /// <summary>
        /// Alert text ending in an exclamation mark; the Code mixes Italian and English words and
        /// must be matched exactly as written.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> CONTAINERNONVALIDOALERT =>
          new LocalizationConfig<DRIVERLocalizationKeys>(
               new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
               {
                    { LANG_ITA, "Alcuni container nel prevviso non sono più validi, è necessario eliminarli prima di proseguire!" },
                    { LANG_ENG, "Some container are no longer valid, it is necessary to delete them before continue!" }
               })
          {
              Code = "CONTAINERNONVALIDOALERT"
          };

        /// <summary>
        /// Alert text for when nothing more can be added; the property is formatted with less
        /// indentation, but it follows the same pattern as the other entries.
        /// </summary>
        public static LocalizationConfig<DRIVERLocalizationKeys> NOMOREJOBALERT =>
       new LocalizationConfig<DRIVERLocalizationKeys>(
            new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>()
            {
                    { LANG_ITA, "Non è possibile aggiungere altre operazioni!" },
                    { LANG_ENG, "It is not possible to add any other job!" }
            })
       {
           // Last entry in this part of the partial class; other parts of DRIVERLocalizationKeys
           // may add more properties of the same shape.
           Code = "NOMOREJOBALERT"
       };
    }
}
