/*
 * Declares, in one part of the partial ROSTERLocalizationKeys class, static read-only keys for
 * page titles, field labels, buttons and worksheet types. Each property getter builds a fresh
 * LocalizationConfig from a dictionary that maps ApplicationLang keys to text, holding a single
 * LANG_ITA entry, and sets Code to the property's own name. No state is shared between the
 * properties and no call order is needed, because every access returns an independent object.
 * Other parts of the partial class may declare further keys, and reusing a property name across
 * parts fails to compile.
 */
using System.Collections.Generic;
using DRALETO.Localization.Service.Const;

namespace DRALETO.Localization.ROSTER
{
    public partial class ROSTERLocalizationKeys : BaseMobileLocalizationKeys<ROSTERLocalizationKeys>
    {                
        //Pagine
        public static LocalizationConfig<ROSTERLocalizationKeys> STORICOFERIEJOLLYPAGETITLE
        {
            // No backing field is kept, so two reads give two distinct objects, and a change made
            // to one returned config is not seen by later reads.
            get
            {
                // The dictionary is filled through a collection initializer, which calls Add for
                // each entry, so listing the same ApplicationLang twice would throw
                // ArgumentException on the first read of the property rather than fail at compile
                // time.
                return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
            { LANG_ITA, "Archivio Ferie Jolly" }
          }) { Code = "STORICOFERIEJOLLYPAGETITLE" };
            }
        }
        /// <summary>
        /// RESIDUI and RESIDUIPAGETITLE carry the same text but distinct Code values, so they stay
        /// separate keys and either text can be changed without touching the other.
        /// </summary>
        public static LocalizationConfig<ROSTERLocalizationKeys> RESIDUI
        {
            get
            {
                // Code is assigned in an object initializer, which runs after the constructor
                // returns, so whatever the constructor does with the dictionary happens before
                // Code holds a value.
                return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
            { LANG_ITA, "Residui" }
          }) { Code = "RESIDUI" };
            }
        }
        
        public static LocalizationConfig<ROSTERLocalizationKeys> RESIDUIINFO
        {
            get
            {
                // Text for another ApplicationLang goes in as a further entry in this same
                // dictionary, with Code left unchanged.
                return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
            { LANG_ITA, "Visualizza i residui per tipo giustificativo" }
          }) { Code = "RESIDUIINFO" };
            }
        }
        
        public static LocalizationConfig<ROSTERLocalizationKeys> RESIDUIPAGETITLE
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
            { LANG_ITA, "Residui" }
          }) { Code = "RESIDUIPAGETITLE" };
            }
        }

        //Campi 
        public static LocalizationConfig<ROSTERLocalizationKeys> LABELDATARITARDO
        {
            get
            {
                // As in every key of this part, Code repeats the property name letter for letter;
                // renaming the property without editing the string makes the two differ.
                return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
                    { LANG_ITA, "Data Ritardo" }
                }) { Code = "LABELDATARITARDO" };
            }
        }
        public static LocalizationConfig<ROSTERLocalizationKeys> LABELTURNO

        {
            get
            {
                // The dictionary and its strings are rebuilt on every read, so a caller that reads
                // the same key often allocates each time unless it keeps the returned object.
                return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
                    { LANG_ITA, "Turno" }
                 }) { Code = "LABELTURNO" };
            }
        }
        public static LocalizationConfig<ROSTERLocalizationKeys> LABELMINUTIRITARDO
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
            { LANG_ITA, "Minuti di ritardo" }

          }) { Code = "LABELMINUTIRITARDO" };
            }
        }
       
        //Pulsanti
        public static LocalizationConfig<ROSTERLocalizationKeys> PULSANTEARCHIVIO
        {
            get
            {
                // Button keys here use the PULSANTE prefix in both the property name and Code,
                // matching the prefix pattern the field keys follow with LABEL.
                return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
            { LANG_ITA, "Archivio" }
        
          }) { Code = "PULSANTEARCHIVIO" };
            }
        }
        public static LocalizationConfig<ROSTERLocalizationKeys> PULSANTEINVIA
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
            { LANG_ITA, "Invio" }

          }) { Code = "PULSANTEINVIA" };
            }
        }
        public static LocalizationConfig<ROSTERLocalizationKeys> PULSANTEVERIFICAASSENZE
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
            { LANG_ITA, "Verifica Assenze" }

          }) { Code = "PULSANTEVERIFICAASSENZE" };
            }
        }
        public static LocalizationConfig<ROSTERLocalizationKeys> PULSANTEINSERISCIMALATTIA
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
            { LANG_ITA, "Inserisci Malattia" }

          }) { Code = "PULSANTEINSERISCIMALATTIA" };
            }
        }
        public static LocalizationConfig<ROSTERLocalizationKeys> PULSANTEINSERISCIRITARDO
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
            { LANG_ITA, "Inserisci Ritardo" }

          }) { Code = "PULSANTEINSERISCIRITARDO" };
            }
        }
        public static LocalizationConfig<ROSTERLocalizationKeys> PULSANTEINSERISCI
        {
            get
            {
                // PULSANTEINSERISCI shares its leading letters with the other PULSANTEINSERISCI
                // keys, yet each Code is its own full string, so they remain distinct keys.
                return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
            { LANG_ITA, "Inserisci Nuovo" }

          }) { Code = "PULSANTEINSERISCI" };
            }
        }
        public static LocalizationConfig<ROSTERLocalizationKeys> PULSANTEINSERISCIFERIEJOLLY
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
            { LANG_ITA, "Inserisci Ferie Jolly" }

          }) { Code = "PULSANTEINSERISCIFERIEJOLLY" };
            }
        }

        //Label
        public static LocalizationConfig<ROSTERLocalizationKeys> LABELSELEZIONAGIORNO
        {
            get
            {
                // The grouping comments in this class are only for reading; keys under the fields
                // heading also start with LABEL, so the heading a key sits under has no effect on
                // its Code.
                return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
            { LANG_ITA, "Seleziona il giorno" }

          }) { Code = "LABELSELEZIONAGIORNO" };
            }
        }

        //Tipi foglio di lavoro
        public static LocalizationConfig<ROSTERLocalizationKeys> WORKSHEET_TYPE_ADD
        {
            get
            {
                // Worksheet type keys are named WORKSHEET_TYPE_ followed by a suffix, and Code
                // carries the full name including that suffix.
                return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
            { LANG_ITA, "Addestramento" }

          }) { Code = "WORKSHEET_TYPE_ADD" };
            }
        }
        public static LocalizationConfig<ROSTERLocalizationKeys> WORKSHEET_TYPE_BB
        {
            get
            {
                // Each worksheet type key follows the same shape as the button and label keys: one
                // LANG_ITA entry, then Code set from the property name.
                return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
            { LANG_ITA, "Fuori roster" }

          }) { Code = "WORKSHEET_TYPE_BB" };
            }
        }
        public static LocalizationConfig<ROSTERLocalizationKeys> WORKSHEET_TYPE_P
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
            { LANG_ITA, "Permesso" }

          }) { Code = "WORKSHEET_TYPE_P" };
            }
        }
        public static LocalizationConfig<ROSTERLocalizationKeys> WORKSHEET_TYPE_M
        {
            get
            {
                // Changing only the text here leaves Code intact, so anything that refers to the
                // key by its Code keeps finding it.
                return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
            { LANG_ITA, "Malattia" }

          }) { Code = "WORKSHEET_TYPE_M" };
            }
        }
        public static LocalizationConfig<ROSTERLocalizationKeys> WORKSHEET_TYPE_G
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
            { LANG_ITA, "Turno giornaliero\t" }

          }) { Code = "WORKSHEET_TYPE_G" };
            }
        }
        public static LocalizationConfig<ROSTERLocalizationKeys> WORKSHEET_TYPE_R
        {
            get
            {
                return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
            { LANG_ITA, "Riposo" }

          }) { Code = "WORKSHEET_TYPE_R" };
            }
        }
        public static LocalizationConfig<ROSTERLocalizationKeys> WORKSHEET_TYPE_F
        {
            get
            {
                // WORKSHEET_TYPE_F and WORKSHEET_TYPE_FG return the same text, so only Code tells
                // them apart and a text shown to the user cannot be traced back to a single key.
                return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
            { LANG_ITA, "Flessibilità" }

          }) { Code = "WORKSHEET_TYPE_F" };
            }
        }
        public static LocalizationConfig<ROSTERLocalizationKeys> WORKSHEET_TYPE_FG
        {
            get
            {
                // Giving this key a distinct text means editing only this dictionary;
                // WORKSHEET_TYPE_F builds its own separate dictionary and is not affected.
                return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
            { LANG_ITA, "Flessibilità" }

          }) { Code = "WORKSHEET_TYPE_FG" };
            }
        }
        public static LocalizationConfig<ROSTERLocalizationKeys> WORKSHEET_TYPE_FER
        {
            get
            {
                // Like the other keys, this getter has no branches, so the only values it can
                // produce are the one dictionary entry and the Code string shown.
                return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
            { LANG_ITA, "Ferie" }

          }) { Code = "WORKSHEET_TYPE_FER" };
            }
        }
        public static LocalizationConfig<ROSTERLocalizationKeys> WORKSHEET_TYPE_F1
        {
            get
            {
                // WORKSHEET_TYPE_F1 and WORKSHEET_TYPE_F2 likewise share one text and differ only
                // in Code.
                return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
            { LANG_ITA, "Flessibilità squadra" }

          }) { Code = "WORKSHEET_TYPE_F1" };
            }
        }
        public static LocalizationConfig<ROSTERLocalizationKeys> WORKSHEET_TYPE_F2
        {
            get
            {
                // This is the last key in this part of the class; a key added after it needs the
                // same dictionary-plus-Code shape and a name not used in any other part.
                return new LocalizationConfig<ROSTERLocalizationKeys>(new Dictionary<ApplicationLang<ROSTERLocalizationKeys>, string> {
            { LANG_ITA, "Flessibilità squadra" }

          }) { Code = "WORKSHEET_TYPE_F2" };
            }
        }
    }
}
