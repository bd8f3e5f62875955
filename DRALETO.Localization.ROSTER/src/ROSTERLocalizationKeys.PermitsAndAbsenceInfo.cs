/*
 * Provides static localization entries for the roster app's permit, additional-rest, leave-archive
 * and absence screens, as part of the partial ROSTERLocalizationKeys class. Every property follows
 * one pattern: its getter builds a new LocalizationConfig from a one-entry dictionary that maps
 * LANG_ITA to fixed text, sets Code to a literal equal to the property's own name, and returns the
 * config. The properties share no state and cache nothing, so they can be read in any order and
 * any number of times. They are grouped by absence type: a label, a page title and an info text
 * for each type, then archive INFO/PAGETITLE pairs, then absence labels.
 */
using System.Collections.Generic;
using DRALETO.Localization.Service.Const;

namespace DRALETO.Localization.ROSTER
{
    public partial class ROSTERLocalizationKeys : BaseMobileLocalizationKeys<ROSTERLocalizationKeys>
    {
        
        /// <summary>
        /// The getter runs on every read, so each access builds a separate LocalizationConfig. A
        /// caller that changes the returned object, for example its Code, does not affect what
        /// later reads return.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> PERMESSIPRO
        {
            get
            {
                // The initializer holds a single entry keyed by LANG_ITA. To add a language, add
                // another key/value pair here. A repeated key in a collection initializer makes
                // Dictionary.Add throw ArgumentException each time this getter runs.
                var config = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    {LANG_ITA, "Permessi PRO"},
                });

                // Code is assigned after construction as a plain string literal rather than
                // nameof(PERMESSIPRO), so it does not follow a rename of the property. Every
                // property in this file keeps Code identical to its own name, so a rename must
                // update both by hand.
                config.Code = "PERMESSIPRO";

                return config;
            }
        }

        /// <summary>
        /// Page title for the PRO period. It is built exactly like PERMESSIPRO, and only its text
        /// and Code differ.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> INSERISCIPERMESSIPROPAGETITLE
        {
            get
            {
                var config = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    {LANG_ITA, "Periodo di permesso PRO"},
                });

                config.Code = "INSERISCIPERMESSIPROPAGETITLE";

                return config;
            }
        }

        /// <summary>
        /// Info text for the PRO insert page. It completes the PRO group of label, page title and
        /// info, which are three separate configs that share nothing at runtime.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> INSERISCIPERMESSIPROINFO
        {
            get
            {
                var config = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    {LANG_ITA, "Inserisci un periodo di permesso PRO"},
                });

                config.Code = "INSERISCIPERMESSIPROINFO";

                return config;
            }
        }
        /// <summary>
        /// The PIR group of label, page title and info mirrors the PRO group above. The two differ
        /// only in the PRO/PIR token inside both the text and each Code.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> PERMESSIPIR
        {
            get
            {
                var config = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    {LANG_ITA, "Permessi PIR"},
                });

                config.Code = "PERMESSIPIR";

                return config;
            }
        }

        public static LocalizationConfig<ROSTERLocalizationKeys> INSERISCIPERMESSIPIRPAGETITLE
        {
            get
            {
                var config = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    {LANG_ITA, "Periodo di permesso PIR"},
                });

                config.Code = "INSERISCIPERMESSIPIRPAGETITLE";

                return config;
            }
        }

        public static LocalizationConfig<ROSTERLocalizationKeys> INSERISCIPERMESSIPIRINFO
        {
            get
            {
                var config = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    {LANG_ITA, "Inserisci un periodo di permesso PIR"},
                });

                config.Code = "INSERISCIPERMESSIPIRINFO";

                return config;
            }
        }
        /// <summary>
        /// The property name and Code use the singular RIPOSOAGGIUNTIVO with an RA suffix, while
        /// the text is plural. Code follows the property name, not the text.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> RIPOSOAGGIUNTIVORA
        {
            get
            {
                var config = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    {LANG_ITA, "Riposi aggiuntivi RA"},
                });

                config.Code = "RIPOSOAGGIUNTIVORA";

                return config;
            }
        }

        /// <summary>
        /// This Code and the info Code below leave out the RA suffix that RIPOSOAGGIUNTIVORA
        /// carries, even though both texts end in RA. Refer to them by the names exactly as they
        /// stand.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> INSERISCIRIPOSOAGGIUNTIVOPAGETITLE
        {
            get
            {
                var config = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    {LANG_ITA, "Periodo di riposi aggiuntivi RA"},
                });

                config.Code = "INSERISCIRIPOSOAGGIUNTIVOPAGETITLE";

                return config;
            }
        }

        public static LocalizationConfig<ROSTERLocalizationKeys> INSERISCIRIPOSOAGGIUNTIVOINFO
        {
            get
            {
                var config = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    {LANG_ITA, "Inserisci un periodo di riposi aggiuntivi RA"},
                });

                config.Code = "INSERISCIRIPOSOAGGIUNTIVOINFO";

                return config;
            }
        }

        /// <summary>
        /// The archive section starts here. Each category has two entries, an INFO text and a
        /// PAGETITLE, and both Codes share the same STORICO prefix and category token. F26 pairs
        /// with STORICOFERIEF26PAGETITLE directly below.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> STORICOFERIEF26INFO
        {
            get
            {
                var config = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    {LANG_ITA, "Visualizza Ferie F26"},
                });

                config.Code = "STORICOFERIEF26INFO";

                return config;
            }
        }
        public static LocalizationConfig<ROSTERLocalizationKeys> STORICOFERIEF26PAGETITLE
        {
            get
            {
                var config = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    {LANG_ITA, "Archivio Ferie F26"},
                });

                config.Code = "STORICOFERIEF26PAGETITLE";

                return config;
            }
        }
        /// <summary>
        /// The plain leave pair has no category token in its Code or its text, unlike the F26 and
        /// FAF pairs on either side of it. Its Codes are STORICOFERIEINFO and
        /// STORICOFERIEPAGETITLE.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> STORICOFERIEINFO
        {
            get
            {
                var config = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    {LANG_ITA, "Visualizza Ferie"},
                });

                config.Code = "STORICOFERIEINFO";

                return config;
            }
        }
        public static LocalizationConfig<ROSTERLocalizationKeys> STORICOFERIEPAGETITLE
        {
            get
            {
                var config = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    {LANG_ITA, "Archivio Ferie"},
                });

                config.Code = "STORICOFERIEPAGETITLE";

                return config;
            }
        }
        /// <summary>
        /// The FAF archive pair follows the same INFO-then-PAGETITLE layout. The FAF token appears
        /// in both Codes and at the end of both texts.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> STORICOFERIEFAFINFO
        {
            get
            {
                var config = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    {LANG_ITA, "Visualizza Ferie FAF"},
                });

                config.Code = "STORICOFERIEFAFINFO";

                return config;
            }
        }
        public static LocalizationConfig<ROSTERLocalizationKeys> STORICOFERIEFAFPAGETITLE
        {
            get
            {
                var config = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    {LANG_ITA, "Archivio Ferie FAF"},
                });

                config.Code = "STORICOFERIEFAFPAGETITLE";

                return config;
            }
        }
        /// <summary>
        /// The PRO archive pair reuses the PERMESSIPRO token from the insert group, with STORICO in
        /// front. The two groups are separate keys with their own texts and Codes.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> STORICOPERMESSIPROINFO
        {
            get
            {
                var config = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    {LANG_ITA, "Visualizza Permessi PRO"},
                });

                config.Code = "STORICOPERMESSIPROINFO";

                return config;
            }
        }
        public static LocalizationConfig<ROSTERLocalizationKeys> STORICOPERMESSIPROPAGETITLE
        {
            get
            {
                var config = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    {LANG_ITA, "Archivio Permessi PRO"},
                });

                config.Code = "STORICOPERMESSIPROPAGETITLE";

                return config;
            }
        }

        /// <summary>
        /// The PIR archive pair is the PRO pair above with PRO replaced by PIR in both the Codes
        /// and the texts.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> STORICOPERMESSIPIRINFO
        {
            get
            {
                var config = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    {LANG_ITA, "Visualizza Permessi PIR"},
                });

                config.Code = "STORICOPERMESSIPIRINFO";

                return config;
            }
        }
        public static LocalizationConfig<ROSTERLocalizationKeys> STORICOPERMESSIPIRPAGETITLE
        {
            get
            {
                var config = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    {LANG_ITA, "Archivio Permessi PIR"},
                });

                config.Code = "STORICOPERMESSIPIRPAGETITLE";

                return config;
            }
        }

        /// <summary>
        /// The RA archive pair keeps the RA suffix in both Codes, unlike the RA insert page title
        /// and info entries earlier in this class.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> STORICORIPOSOAGGIUNTIVORAINFO
        {
            get
            {
                var config = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    {LANG_ITA, "Visualizza Riposi Aggiuntivi RA"},
                });

                config.Code = "STORICORIPOSOAGGIUNTIVORAINFO";

                return config;
            }
        }
        public static LocalizationConfig<ROSTERLocalizationKeys> STORICORIPOSOAGGIUNTIVORAPAGETITLE
        {
            get
            {
                var config = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    {LANG_ITA, "Archivio Riposi Aggiuntivi RA"},
                });

                config.Code = "STORICORIPOSOAGGIUNTIVORAPAGETITLE";

                return config;
            }
        }

        /// <summary>
        /// The stored text is the literal "+1(Te)" with no space before the parenthesis. The config
        /// holds only this string, so any spacing or styling around it is not defined here.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> LABELABSENCEPLUSONE
        {
            get
            {
                var config = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    {LANG_ITA, "+1(Te)"},
                });

                config.Code = "LABELABSENCEPLUSONE";

                return config;
            }
        }

        /// <summary>
        /// The absence labels start here. Each one is a standalone single-language config, and they
        /// are not grouped into pairs.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> LABELINFOASSENZEROSTER
        {
            get
            {
                var config = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    {LANG_ITA, "Assenti nel tuo Roster"},
                });

                config.Code = "LABELINFOASSENZEROSTER";

                return config;
            }
        }
        /// <summary>
        /// Built like LABELINFOASSENZEROSTER, with only the text and Code changed.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> LABELINFOASSENZEMANSIONE
        {
            get
            {
                var config = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    {LANG_ITA, "Assenti con la tua mansione"},
                });

                config.Code = "LABELINFOASSENZEMANSIONE";

                return config;
            }
        }
        /// <summary>
        /// Same construction as the other absence labels. Its Code is LABELINFOGRUISTIASSENTI,
        /// which places the group token before ASSENTI, while the two labels above end in their
        /// group token.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> LABELINFOGRUISTIASSENTI
        {
            get
            {
                var config = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    {LANG_ITA, "Gruisti assenti"},
                });

                config.Code = "LABELINFOGRUISTIASSENTI";

                return config;
            }
        }

        /// <summary>
        /// This is the generic absence label. Its Code has no suffix after LABELINFOASSENZE, which
        /// sets it apart from the ROSTER and MANSIONE variants that extend the same prefix.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> LABELINFOASSENZE
        {
            get
            {
                var config = new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                {
                    {LANG_ITA, "Assenze attuali nella tua squadra"},
                });

                config.Code = "LABELINFOASSENZE";

                return config;
            }
        }
    }
}
