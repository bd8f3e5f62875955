/*
 * Supplies localized message texts as static properties on a partial key class. Each getter builds
 * a dictionary that maps the language keys LANG_ITA and LANG_ENG to their text and wraps it in a
 * new LocalizationConfig. It then stamps the config with a Code string equal to the property's own
 * name and returns it. Nothing is cached or shared between reads, so every access allocates a
 * fresh dictionary and config. The generic argument ties each config and language key to
 * DRIVERLocalizationKeys, which derives from BaseMobileLocalizationKeys over itself. Apart from
 * the first entry, the codes follow a NOK-plus-number pattern.
 */
using System;
using System.Collections.Generic;
using DRALETO.Localization.Service.Const;

namespace DRALETO.Localization.DRIVER
{
    public partial class DRIVERLocalizationKeys : BaseMobileLocalizationKeys<DRIVERLocalizationKeys>
    {
           /// <summary>
           /// Unlike the NOK entries below, this key's code is a word rather than a number, yet it
           /// is built the same way, with Code set to the literal "PROSSIMOCHIAMATO".
           /// </summary>
           public static LocalizationConfig<DRIVERLocalizationKeys>  PROSSIMOCHIAMATO { get {
                    // The collection initializer calls Add once per language, so the two keys must
                    // differ: if LANG_ITA and LANG_ENG ever compared equal, Add would throw an
                    // ArgumentException on every read of this property. A language not listed here
                    // simply has no text in this config.
                    LocalizationConfig<DRIVERLocalizationKeys> returnValue = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Sei il prossimo numero servito" }, { LANG_ENG, "You're next served number" } });
                    // Code is assigned after construction, and the property name is typed again by
                    // hand, so renaming a property without editing this string leaves the two out
                    // of step.
                    returnValue.Code = "PROSSIMOCHIAMATO";
                    // The config is returned without being stored, so two reads yield two distinct
                    // objects. A caller may change the one it gets without affecting later reads,
                    // but comparing two reads by reference will not match.
                    return returnValue;
                } }
           /// <summary>
           /// From here on, each NOK property repeats the same three steps: build the two-language
           /// dictionary, wrap it in a new config, and set Code to the property's own name.
           /// </summary>
           public static LocalizationConfig<DRIVERLocalizationKeys>  NOK042 { get {
                    LocalizationConfig<DRIVERLocalizationKeys> returnValue = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "VGM mancante" }, { LANG_ENG, "VGM missing" } });
                    returnValue.Code = "NOK042";
                    return returnValue;
                } }
           /// <summary>
           /// Entry order inside the initializer carries no meaning, because lookups go by language
           /// key, so listing Italian first changes nothing.
           /// </summary>
           public static LocalizationConfig<DRIVERLocalizationKeys>  NOK043 { get {
                    LocalizationConfig<DRIVERLocalizationKeys> returnValue = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Errori dati booking" }, { LANG_ENG, "Booking data errors" } });
                    returnValue.Code = "NOK043";
                    return returnValue;
                } }
           /// <summary>
           /// The numbering jumps from NOK043 to NOK050. Codes are plain strings set by hand, so
           /// nothing in this class requires them to be contiguous or sorted.
           /// </summary>
           public static LocalizationConfig<DRIVERLocalizationKeys>  NOK050 { get {
                    LocalizationConfig<DRIVERLocalizationKeys> returnValue = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Data consegna mancante" }, { LANG_ENG, "Missing delivery date" } });
                    returnValue.Code = "NOK050";
                    return returnValue;
                } }
           public static LocalizationConfig<DRIVERLocalizationKeys>  NOK051 { get {
                    LocalizationConfig<DRIVERLocalizationKeys> returnValue = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Combinazione per vuoti a quantità non disponibile" }, { LANG_ENG, "Combination for empty quantities not available" } });
                    returnValue.Code = "NOK051";
                    return returnValue;
                } }
           public static LocalizationConfig<DRIVERLocalizationKeys>  NOK052 { get {
                    LocalizationConfig<DRIVERLocalizationKeys> returnValue = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Errore dati Ordine" }, { LANG_ENG, "Order data error" } });
                    returnValue.Code = "NOK052";
                    return returnValue;
                } }
           public static LocalizationConfig<DRIVERLocalizationKeys>  NOK053 { get {
                    LocalizationConfig<DRIVERLocalizationKeys> returnValue = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Ordine non valido" }, { LANG_ENG, "Invalid order" } });
                    returnValue.Code = "NOK053";
                    return returnValue;
                } }
           /// <summary>
           /// NOK054 and NOK056 carry closely similar English text, so code that must tell these
           /// two cases apart should test Code rather than the message.
           /// </summary>
           public static LocalizationConfig<DRIVERLocalizationKeys>  NOK054 { get {
                    LocalizationConfig<DRIVERLocalizationKeys> returnValue = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Codice Tipo container non specificata" }, { LANG_ENG, "Container type code not specified" } });
                    returnValue.Code = "NOK054";
                    return returnValue;
                } }
           public static LocalizationConfig<DRIVERLocalizationKeys>  NOK055 { get {
                    LocalizationConfig<DRIVERLocalizationKeys> returnValue = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Lunghezza container non specificata" }, { LANG_ENG, "Container length not specified" } });
                    returnValue.Code = "NOK055";
                    return returnValue;
                } }
           public static LocalizationConfig<DRIVERLocalizationKeys>  NOK056 { get {
                    LocalizationConfig<DRIVERLocalizationKeys> returnValue = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Tipologia container non specificata" }, { LANG_ENG, "Container type not specified" } });
                    returnValue.Code = "NOK056";
                    return returnValue;
                } }
           public static LocalizationConfig<DRIVERLocalizationKeys>  NOK057 { get {
                    LocalizationConfig<DRIVERLocalizationKeys> returnValue = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Altezza container non specificata" }, { LANG_ENG, "Container height not specified" } });
                    returnValue.Code = "NOK057";
                    return returnValue;
                } }
           /// <summary>
           /// The parenthetical detail is part of each language's string, so it is shown to whoever
           /// reads the text in either language.
           /// </summary>
           public static LocalizationConfig<DRIVERLocalizationKeys>  NOK058 { get {
                    LocalizationConfig<DRIVERLocalizationKeys> returnValue = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Combinazione non disponibile (Tipologia non trovata)" }, { LANG_ENG, "Combination not available (Type not found)" } });
                    returnValue.Code = "NOK058";
                    return returnValue;
                } }
           /// <summary>
           /// "F/E" is kept verbatim in both the Italian and the English entries, so it reads the
           /// same whichever language is selected.
           /// </summary>
           public static LocalizationConfig<DRIVERLocalizationKeys>  NOK059 { get {
                    LocalizationConfig<DRIVERLocalizationKeys> returnValue = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Load status contenitore F/E non corretta" }, { LANG_ENG, "Load status container F/E not correct" } });
                    returnValue.Code = "NOK059";
                    return returnValue;
                } }
           public static LocalizationConfig<DRIVERLocalizationKeys>  NOK060 { get {
                    LocalizationConfig<DRIVERLocalizationKeys> returnValue = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Ciclo non riconosciuto" }, { LANG_ENG, "Cycle not recognized" } });
                    returnValue.Code = "NOK060";
                    return returnValue;
                } }
           public static LocalizationConfig<DRIVERLocalizationKeys>  NOK061 { get {
                    LocalizationConfig<DRIVERLocalizationKeys> returnValue = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Impossibile Eliminare la Release Instruction" }, { LANG_ENG, "Cannot Delete Release Instruction" } });
                    returnValue.Code = "NOK061";
                    return returnValue;
                } }
           public static LocalizationConfig<DRIVERLocalizationKeys>  NOK062 { get {
                    LocalizationConfig<DRIVERLocalizationKeys> returnValue = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Errore in Controllo" }, { LANG_ENG, "Control error" } });
                    returnValue.Code = "NOK062";
                    return returnValue;
                } }
           /// <summary>
           /// The token ControlIns_Targa appears unchanged in both languages, so text searches for
           /// it match either entry.
           /// </summary>
           public static LocalizationConfig<DRIVERLocalizationKeys>  NOK063 { get {
                    LocalizationConfig<DRIVERLocalizationKeys> returnValue = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Verifica Targa Fallito ControlIns_Targa" }, { LANG_ENG, "License Plate Check Failed ControlIns_Targa" } });
                    returnValue.Code = "NOK063";
                    return returnValue;
                } }
           /// <summary>
           /// NOK064 and NOK065 both name GetCombBooked, and only the parenthetical part tells them
           /// apart in the text; Code is the reliable way to distinguish them.
           /// </summary>
           public static LocalizationConfig<DRIVERLocalizationKeys>  NOK064 { get {
                    LocalizationConfig<DRIVERLocalizationKeys> returnValue = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Verifica GetCombBooked Fallita (num contenitori inseriti mismatch)" }, { LANG_ENG, "Check GetCombBooked Failed (num containers entered mismatch)" } });
                    returnValue.Code = "NOK064";
                    return returnValue;
                } }
           public static LocalizationConfig<DRIVERLocalizationKeys>  NOK065 { get {
                    LocalizationConfig<DRIVERLocalizationKeys> returnValue = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Verifica GetCombBooked Fallita (contenitore non inserito)" }, { LANG_ENG, "GetCombBooked Verification Failed (container not inserted)" } });
                    returnValue.Code = "NOK065";
                    return returnValue;
                } }
           /// <summary>
           /// NOK068 follows NOK065 directly; as with the earlier jump, the gap is allowed because
           /// Code is just the string set on the next lines.
           /// </summary>
           public static LocalizationConfig<DRIVERLocalizationKeys>  NOK068 { get {
                    LocalizationConfig<DRIVERLocalizationKeys> returnValue = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "Errore on CTCS (Telnet )" }, { LANG_ENG, "Error on CTCS (Telnet)" } });
                    returnValue.Code = "NOK068";
                    return returnValue;
                } }
           /// <summary>
           /// The last key is built like the rest. Adding a new key means copying a getter and
           /// changing the property name, both texts and the Code string together, keeping Code
           /// equal to the name.
           /// </summary>
           public static LocalizationConfig<DRIVERLocalizationKeys>  NOK069 { get {
                    LocalizationConfig<DRIVERLocalizationKeys> returnValue = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() { { LANG_ITA, "booking non esistente a sistema" }, { LANG_ENG, "booking does not exist in the system" } });
                    returnValue.Code = "NOK069";
                    return returnValue;
                } }
    }
}
