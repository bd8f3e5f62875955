/*
 * Builds one static localization entry per property: the texts are Italian messages and labels
 * about shift-swap requests, absence limits, training shifts, job roles and notification logout.
 * Each getter first builds a LocalizationConfig from a dictionary that maps the inherited LANG_ITA
 * language to one Italian string. It then sets Code to a string equal to the property name and
 * returns the object. No property caches its result, so every read creates a fresh instance, and
 * changing one returned config leaves later reads and other properties unaffected.
 */
using System.Collections.Generic;

namespace DRALETO.Localization.ROSTER
{
    using DRALETO.Localization.Service.Const;

    /// <summary>
    /// Chiavi di localizzazione.
    /// </summary>
    public partial class ROSTERLocalizationKeys : BaseMobileLocalizationKeys<ROSTERLocalizationKeys>
    {
        /// <inheritdoc />
        public static LocalizationConfig<ROSTERLocalizationKeys> LABELMANCANZAMANSIONE
        {
            // The getter runs on every read, and no backing field holds the result, so two reads
            // of LABELMANCANZAMANSIONE return two separate objects that carry equal content.
            get
            {
                // The dictionary holds exactly one entry, keyed by LANG_ITA. A lookup for any
                // other ApplicationLang finds nothing in this map, and the outcome of that case is
                // left to LocalizationConfig.
                LocalizationConfig<ROSTERLocalizationKeys> result = new LocalizationConfig<ROSTERLocalizationKeys>(
                    new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                    {
                        { BaseMobileLocalizationKeys<ROSTERLocalizationKeys>.LANG_ITA, "No mansione!" },
                    });

                // Code is set after the constructor runs, so the config is complete only once this
                // assignment has executed. The string matches the property name character for
                // character, and the same holds for every property here.
                result.Code = "LABELMANCANZAMANSIONE";
                // The returned object has its text map from the constructor and its Code from the
                // previous statement; nothing else is set on it.
                return result;
            }
        }

        /// <inheritdoc />
        public static LocalizationConfig<ROSTERLocalizationKeys> LABELASSENZAMAXDURATION
        {
            get
            {
                // The Italian text contains a {0} composite-format slot for the maximum number of
                // days. Formatting it with string.Format and the value 30 ends the sentence with
                // "pari a 30 giorni!". Showing the text unformatted leaves the literal braces on
                // screen.
                LocalizationConfig<ROSTERLocalizationKeys> result = new LocalizationConfig<ROSTERLocalizationKeys>(
                    new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                    {
                        { BaseMobileLocalizationKeys<ROSTERLocalizationKeys>.LANG_ITA, "Attenzione è possibile inserire una assenza di durata massima pari a {0} giorni!" },
                    });

                // If this string is renamed, the property name should change with it, because the
                // string, not the C# identifier, is the value that travels inside the config.
                result.Code = "LABELASSENZAMAXDURATION";
                return result;
            }
        }

        /// <inheritdoc />
        public static LocalizationConfig<ROSTERLocalizationKeys> LABELASSENZAMAX
        {
            get
            {
                // Unlike LABELASSENZAMAXDURATION, this message has no placeholder, so it can be
                // shown exactly as stored.
                LocalizationConfig<ROSTERLocalizationKeys> result = new LocalizationConfig<ROSTERLocalizationKeys>(
                    new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                    {
                        { BaseMobileLocalizationKeys<ROSTERLocalizationKeys>.LANG_ITA, "E' stato raggiunto il numero massimo di assenze in uno dei giorni del periodo da te richiesto, verifica il riepilogo per maggiori dettagli!" },
                    });

                // Each property assigns its own Code value, so no two properties here share a
                // code.
                result.Code = "LABELASSENZAMAX";
                return result;
            }
        }

        /// <inheritdoc />
        public static LocalizationConfig<ROSTERLocalizationKeys> MITTENTE
        {
            get
            {
                // "Mittente: " ends with a colon and a space, so a value appended directly after
                // it reads as "Mittente: " followed by the value. VECCHIOTURNO, NUOVOTURNO, STATO,
                // LABELMATRICOLA, INSERITO and ALLEORE end the same way.
                LocalizationConfig<ROSTERLocalizationKeys> result = new LocalizationConfig<ROSTERLocalizationKeys>(
                    new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                    {
                        { BaseMobileLocalizationKeys<ROSTERLocalizationKeys>.LANG_ITA, "Mittente: " },
                    });

                result.Code = "MITTENTE";
                return result;
            }
        }

        /// <inheritdoc />
        public static LocalizationConfig<ROSTERLocalizationKeys> VECCHIOTURNO
        {
            get
            {
                // VECCHIOTURNO and NUOVOTURNO are two parallel label prefixes that differ only in
                // their first word, and both end with ": ".
                LocalizationConfig<ROSTERLocalizationKeys> result = new LocalizationConfig<ROSTERLocalizationKeys>(
                    new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                    {
                        { BaseMobileLocalizationKeys<ROSTERLocalizationKeys>.LANG_ITA, "Vecchio Turno: " },
                    });

                result.Code = "VECCHIOTURNO";
                return result;
            }
        }

        /// <inheritdoc />
        public static LocalizationConfig<ROSTERLocalizationKeys> NUOVOTURNO
        {
            get
            {
                // As with the other label prefixes, the trailing space is part of the stored text,
                // so trimming it would join the label to the value that follows.
                LocalizationConfig<ROSTERLocalizationKeys> result = new LocalizationConfig<ROSTERLocalizationKeys>(
                    new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                    {
                        { BaseMobileLocalizationKeys<ROSTERLocalizationKeys>.LANG_ITA, "Nuovo Turno: " },
                    });

                result.Code = "NUOVOTURNO";
                return result;
            }
        }

        /// <inheritdoc />
        public static LocalizationConfig<ROSTERLocalizationKeys> STATO
        {
            get
            {
                // "Stato: " follows the same prefix pattern as MITTENTE, with a colon and a
                // trailing space.
                LocalizationConfig<ROSTERLocalizationKeys> result = new LocalizationConfig<ROSTERLocalizationKeys>(
                    new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                    {
                        { BaseMobileLocalizationKeys<ROSTERLocalizationKeys>.LANG_ITA, "Stato: " },
                    });

                result.Code = "STATO";
                return result;
            }
        }

        /// <inheritdoc />
        public static LocalizationConfig<ROSTERLocalizationKeys> RICHIESTESCAMBIOTURNOTITLE
        {
            get
            {
                // This title string carries no trailing colon or space, unlike the label prefixes,
                // so it is suited to standalone display.
                LocalizationConfig<ROSTERLocalizationKeys> result = new LocalizationConfig<ROSTERLocalizationKeys>(
                    new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                    {
                        { BaseMobileLocalizationKeys<ROSTERLocalizationKeys>.LANG_ITA, "Richieste scambio turni" },
                    });

                result.Code = "RICHIESTESCAMBIOTURNOTITLE";
                return result;
            }
        }

        /// <inheritdoc />
        public static LocalizationConfig<ROSTERLocalizationKeys> RICHIESTESCAMBIOTURNOINGRESSO
        {
            get
            {
                // This sentence ends with ": ", which sets it up as a lead-in for items that
                // follow it.
                LocalizationConfig<ROSTERLocalizationKeys> result = new LocalizationConfig<ROSTERLocalizationKeys>(
                    new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                    {
                        { BaseMobileLocalizationKeys<ROSTERLocalizationKeys>.LANG_ITA, "Hai le seguenti richieste di scambio turni in entrata: " },
                    });

                result.Code = "RICHIESTESCAMBIOTURNOINGRESSO";
                return result;
            }
        }

        /// <inheritdoc />
        public static LocalizationConfig<ROSTERLocalizationKeys> RICHIESTESCAMBIOTURNO
        {
            get
            {
                // This text is a complete sentence ending in a full stop, so it needs no value
                // appended.
                LocalizationConfig<ROSTERLocalizationKeys> result = new LocalizationConfig<ROSTERLocalizationKeys>(
                    new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                    {
                        { BaseMobileLocalizationKeys<ROSTERLocalizationKeys>.LANG_ITA, "Questo è lo storico delle tue richieste di scambio turni." },
                    });

                result.Code = "RICHIESTESCAMBIOTURNO";
                return result;
            }
        }

        /// <inheritdoc />
        public static LocalizationConfig<ROSTERLocalizationKeys> RICHIESTESCAMBIOTURNONOTA
        {
            get
            {
                // This note is stored as one Italian string, including its "NOTA:" prefix, so the
                // prefix is not a separate key.
                LocalizationConfig<ROSTERLocalizationKeys> result = new LocalizationConfig<ROSTERLocalizationKeys>(
                    new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                    {
                        { BaseMobileLocalizationKeys<ROSTERLocalizationKeys>.LANG_ITA, "NOTA: Puoi annullare le sole richieste di scambio turno che non sono ancora state accettate dai colleghi o prese in analizzate da faro." },
                    });

                result.Code = "RICHIESTESCAMBIOTURNONOTA";
                return result;
            }
        }

        /// <inheritdoc />
        public static LocalizationConfig<ROSTERLocalizationKeys> ACCETTA
        {
            get
            {
                // ACCETTA and RIFIUTA each hold a single capitalised word with no punctuation.
                LocalizationConfig<ROSTERLocalizationKeys> result = new LocalizationConfig<ROSTERLocalizationKeys>(
                    new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                    {
                        { BaseMobileLocalizationKeys<ROSTERLocalizationKeys>.LANG_ITA, "Accetta" },
                    });

                result.Code = "ACCETTA";
                return result;
            }
        }

        /// <inheritdoc />
        public static LocalizationConfig<ROSTERLocalizationKeys> RIFIUTA
        {
            get
            {
                // The config is built the same way as ACCETTA, with only the text and the code
                // differing.
                LocalizationConfig<ROSTERLocalizationKeys> result = new LocalizationConfig<ROSTERLocalizationKeys>(
                    new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                    {
                        { BaseMobileLocalizationKeys<ROSTERLocalizationKeys>.LANG_ITA, "Rifiuta" },
                    });

                result.Code = "RIFIUTA";
                return result;
            }
        }

        /// <inheritdoc />
        public static LocalizationConfig<ROSTERLocalizationKeys> LABELSCELTADATESCAMBIO
        {
            get
            {
                // This instruction sentence has no placeholder and no trailing punctuation.
                LocalizationConfig<ROSTERLocalizationKeys> result = new LocalizationConfig<ROSTERLocalizationKeys>(
                    new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                    {
                        { BaseMobileLocalizationKeys<ROSTERLocalizationKeys>.LANG_ITA, "Definisci il periodo per cui vuoi richiedere uno scambio turno" },
                    });

                result.Code = "LABELSCELTADATESCAMBIO";
                return result;
            }
        }

        /// <inheritdoc />
        public static LocalizationConfig<ROSTERLocalizationKeys> LABELSCELTADESTINTARIOSCAMBIO
        {
            get
            {
                // The Code below keeps the exact spelling of the property name, and that spelling
                // is the value the config carries.
                LocalizationConfig<ROSTERLocalizationKeys> result = new LocalizationConfig<ROSTERLocalizationKeys>(
                    new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                    {
                        { BaseMobileLocalizationKeys<ROSTERLocalizationKeys>.LANG_ITA, "Scegli, giorno per giorno, con chi vuoi scambiare il turno" },
                    });

                result.Code = "LABELSCELTADESTINTARIOSCAMBIO";
                return result;
            }
        }

        /// <inheritdoc />
        public static LocalizationConfig<ROSTERLocalizationKeys> LABELMATRICOLA
        {
            get
            {
                // "Matricola: " is another label prefix that ends with a colon and a space.
                LocalizationConfig<ROSTERLocalizationKeys> result = new LocalizationConfig<ROSTERLocalizationKeys>(
                    new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                    {
                        { BaseMobileLocalizationKeys<ROSTERLocalizationKeys>.LANG_ITA, "Matricola: " },
                    });

                result.Code = "LABELMATRICOLA";
                return result;
            }
        }

        /// <inheritdoc />
        public static LocalizationConfig<ROSTERLocalizationKeys> LABELGRUPPO
        {
            get
            {
                // "Gruppo:" has no space after the colon, unlike MITTENTE or LABELMATRICOLA, so
                // any gap before an appended value must be supplied by the caller.
                LocalizationConfig<ROSTERLocalizationKeys> result = new LocalizationConfig<ROSTERLocalizationKeys>(
                    new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                    {
                        { BaseMobileLocalizationKeys<ROSTERLocalizationKeys>.LANG_ITA, "Gruppo:" },
                    });

                result.Code = "LABELGRUPPO";
                return result;
            }
        }

        /// <inheritdoc />
        public static LocalizationConfig<ROSTERLocalizationKeys> LABELMANSIONEPRINCIPALE
        {
            get
            {
                // "Mansione:" also lacks a trailing space, matching LABELGRUPPO rather than the
                // other label prefixes.
                LocalizationConfig<ROSTERLocalizationKeys> result = new LocalizationConfig<ROSTERLocalizationKeys>(
                    new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                    {
                        { BaseMobileLocalizationKeys<ROSTERLocalizationKeys>.LANG_ITA, "Mansione:" },
                    });

                result.Code = "LABELMANSIONEPRINCIPALE";
                return result;
            }
        }

        /// <inheritdoc />
        public static LocalizationConfig<ROSTERLocalizationKeys> LABELGIUSTALREADYINSERTED
        {
            get
            {
                // This status phrase has no colon, so it reads as a complete label on its own.
                LocalizationConfig<ROSTERLocalizationKeys> result = new LocalizationConfig<ROSTERLocalizationKeys>(
                    new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                    {
                        { BaseMobileLocalizationKeys<ROSTERLocalizationKeys>.LANG_ITA, "Giustificativo presente" },
                    });

                result.Code = "LABELGIUSTALREADYINSERTED";
                return result;
            }
        }

        /// <inheritdoc />
        public static LocalizationConfig<ROSTERLocalizationKeys> NOACTIVEFUNCTIONFORMANSION
        {
            get
            {
                // This message ends with a full stop rather than an exclamation mark and has no
                // format slot.
                LocalizationConfig<ROSTERLocalizationKeys> result = new LocalizationConfig<ROSTERLocalizationKeys>(
                    new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                    {
                        { BaseMobileLocalizationKeys<ROSTERLocalizationKeys>.LANG_ITA, "Questa funzionalità non è attiva per la tua mansione. Rivolgiti all'ufficio HR." },
                    });

                result.Code = "NOACTIVEFUNCTIONFORMANSION";
                return result;
            }
        }

        /// <inheritdoc />
        public static LocalizationConfig<ROSTERLocalizationKeys> LABELMANSIONEADDESTRAMENTO
        {
            get
            {
                // This long message is stored as a single string with no placeholder, so the days
                // it refers to are not inserted into the text.
                LocalizationConfig<ROSTERLocalizationKeys> result = new LocalizationConfig<ROSTERLocalizationKeys>(
                    new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                    {
                        { BaseMobileLocalizationKeys<ROSTERLocalizationKeys>.LANG_ITA, "Non è possibile inserire il giustificativo perche sei in turno di ADDESTRAMENTO in uno dei giorni da te richiesto, rivolgiti all'ufficio HR." },
                    });

                result.Code = "LABELMANSIONEADDESTRAMENTO";
                return result;
            }
        }

        /// <inheritdoc />
        public static LocalizationConfig<ROSTERLocalizationKeys> LABELADDESTRAMENTO
        {
            get
            {
                // This single word shares its subject with LABELMANSIONEADDESTRAMENTO but is a
                // separate key with its own Code.
                LocalizationConfig<ROSTERLocalizationKeys> result = new LocalizationConfig<ROSTERLocalizationKeys>(
                    new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                    {
                        { BaseMobileLocalizationKeys<ROSTERLocalizationKeys>.LANG_ITA, "Addestramento" },
                    });

                result.Code = "LABELADDESTRAMENTO";
                return result;
            }
        }

        /// <inheritdoc />
        public static LocalizationConfig<ROSTERLocalizationKeys> LABELASSENZAGRUISTIMAX
        {
            get
            {
                // The text differs from LABELASSENZAMAX only by the added "per i gruisti" phrase,
                // and the two configs stay fully independent objects.
                LocalizationConfig<ROSTERLocalizationKeys> result = new LocalizationConfig<ROSTERLocalizationKeys>(
                    new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                    {
                        { BaseMobileLocalizationKeys<ROSTERLocalizationKeys>.LANG_ITA, "E' stato raggiunto il numero massimo di assenze per i gruisti in uno dei giorni del periodo da te richiesto, verifica il riepilogo per maggiori dettagli!" },
                    });

                result.Code = "LABELASSENZAGRUISTIMAX";
                return result;
            }
        }

        /// <inheritdoc />
        public static LocalizationConfig<ROSTERLocalizationKeys> INSERITO
        {
            get
            {
                // INSERITO and ALLEORE are a pair of prefixes, each ending with ": ", so a value
                // can be appended after either one.
                LocalizationConfig<ROSTERLocalizationKeys> result = new LocalizationConfig<ROSTERLocalizationKeys>(
                    new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                    {
                        { BaseMobileLocalizationKeys<ROSTERLocalizationKeys>.LANG_ITA, "Inserito il: " },
                    });

                result.Code = "INSERITO";
                return result;
            }
        }

        /// <inheritdoc />
        public static LocalizationConfig<ROSTERLocalizationKeys> ALLEORE
        {
            get
            {
                // Like every other getter here, this one builds a new dictionary and a new config
                // on each read, so callers cannot alter the stored text for later readers.
                LocalizationConfig<ROSTERLocalizationKeys> result = new LocalizationConfig<ROSTERLocalizationKeys>(
                    new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                    {
                        { BaseMobileLocalizationKeys<ROSTERLocalizationKeys>.LANG_ITA, "Alle ore: " },
                    });

                result.Code = "ALLEORE";
                return result;
            }
        }

        /// <inheritdoc />
        public static LocalizationConfig<ROSTERLocalizationKeys> HARDLOGOUT
        {
            get
            {
                // This text is phrased as a yes/no question and contains no format slot.
                LocalizationConfig<ROSTERLocalizationKeys> result = new LocalizationConfig<ROSTERLocalizationKeys>(
                    new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string>()
                    {
                        { BaseMobileLocalizationKeys<ROSTERLocalizationKeys>.LANG_ITA, "Vuoi continuare a ricevere le notifiche? Se rispondi No, non riceverai più alcuna notifica fino a quando non rieseguirai l'accesso." },
                    });

                // This is the last assignment in the class, and it follows the same rule as the
                // others: the Code equals the property name.
                result.Code = "HARDLOGOUT";
                return result;
            }
        }
    }
}
