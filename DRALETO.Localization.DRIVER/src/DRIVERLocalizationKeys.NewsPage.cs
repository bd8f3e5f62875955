/*
 * Supplies the display texts for a screen of ship tabs, voyage, status, authorization and
 * container details, each exposed as a static read-only property on the shared partial key class.
 * Every getter builds a new LocalizationConfig from a dictionary that maps the Italian and English
 * language keys to a string. It then sets the config's Code to a literal equal to the property's
 * own name and returns it. Nothing is cached or shared between calls, so properties can be read in
 * any order and each read yields a separate instance.
 */
using System.Collections.Generic;
using DRALETO.Localization.Service.Const;

namespace DRALETO.Localization.DRIVER
{
    /// <summary>
    /// Translation keys for DRIVER app.
    /// </summary>
    public partial class DRIVERLocalizationKeys : BaseMobileLocalizationKeys<DRIVERLocalizationKeys>
	{

		/// <summary>
		/// Container code caption. Like every key here, the getter runs its whole body on each
		/// access, so two reads never return the same reference and each allocates a fresh
		/// dictionary and config.
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> HOLDERCODICECONT {
			get {
				// The collection initializer calls Add once per pair, so listing the same language
				// key twice would compile but throw ArgumentException when the property is read.
				LocalizationConfig<DRIVERLocalizationKeys> localization = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() {
						{ LANG_ITA, "Cod. Container" } , 
						{ LANG_ENG, "Container Code" } 
					} ) ;
				// Code is assigned after construction and repeats the property name as a plain
				// string. Renaming the property leaves this literal unchanged, so both have to be
				// edited together to keep them matching.
				localization.Code = "HOLDERCODICECONT";
				return localization ;
			}
		}
		/// <summary>
		/// Only Italian and English entries are supplied for this title, as for every key in this
		/// class. Any other language has no entry in the dictionary.
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> INFORMAZIONIPAGETITLE {
			get {
				LocalizationConfig<DRIVERLocalizationKeys> localization = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() {
						{ LANG_ITA, "Informazioni" } , 
						{ LANG_ENG, "Information" } 
					} ) ;
				localization.Code = "INFORMAZIONIPAGETITLE";
				return localization ;
			}
		}
		/// <summary>
		/// TAB1, TAB2 and TAB3 are named by position rather than meaning. Their texts are import
		/// ships, active ships and empty returns, in that order.
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> TAB1 {
			get {
				LocalizationConfig<DRIVERLocalizationKeys> localization = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() {
						{ LANG_ITA, "Navi Import" } , 
						{ LANG_ENG, "Ships for Import" } 
					} ) ;
				localization.Code = "TAB1";
				return localization ;
			}
		}
		/// <summary>
		/// The second tab caption follows the same two-language pattern as the first.
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> TAB2 {
			get {
				LocalizationConfig<DRIVERLocalizationKeys> localization = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() {
						{ LANG_ITA, "Navi Operative" } , 
						{ LANG_ENG, "Active Ships" } 
					} ) ;
				localization.Code = "TAB2";
				return localization ;
			}
		}
		/// <summary>
		/// The third tab caption covers empty returns.
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> TAB3 {
			get {
				LocalizationConfig<DRIVERLocalizationKeys> localization = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() {
						{ LANG_ITA, "Rientro Vuoti" } , 
						{ LANG_ENG, "Empty Return" } 
					} ) ;
				localization.Code = "TAB3";
				return localization ;
			}
		}
		/// <summary>
		/// The trailing colon is stored inside both translations, so the text already ends with its
		/// separator.
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> LASTUPDATELABEL {
			get {
				LocalizationConfig<DRIVERLocalizationKeys> localization = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() {
						{ LANG_ITA, "Ultimo Aggiornamento:" } , 
						{ LANG_ENG, "Last update:" } 
					} ) ;
				localization.Code = "LASTUPDATELABEL";
				return localization ;
			}
		}
		/// <summary>
		/// Caption for the ship name value; the text ends with a colon in both languages.
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> VASSELNAMELABEL {
			get {
				LocalizationConfig<DRIVERLocalizationKeys> localization = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() {
						{ LANG_ITA, "Nave:" } , 
						{ LANG_ENG, "Ship:" } 
					} ) ;
				localization.Code = "VASSELNAMELABEL";
				return localization ;
			}
		}
		/// <summary>
		/// Caption for the voyage value; the text ends with a colon in both languages.
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> VOYAGECODELABEL {
			get {
				LocalizationConfig<DRIVERLocalizationKeys> localization = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() {
						{ LANG_ITA, "Viaggio:" } , 
						{ LANG_ENG, "Voyage:" } 
					} ) ;
				localization.Code = "VOYAGECODELABEL";
				return localization ;
			}
		}
		/// <summary>
		/// Both languages carry the identical text, so switching language leaves this label
		/// unchanged.
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> RIMPLABEL {
			get {
				LocalizationConfig<DRIVERLocalizationKeys> localization = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() {
						{ LANG_ITA, "Rimp:" } , 
						{ LANG_ENG, "Rimp:" } 
					} ) ;
				localization.Code = "RIMPLABEL";
				return localization ;
			}
		}
		/// <summary>
		/// Same two texts as AUTORIZEDLABEL but under a different Code. The two entries stay
		/// independent, so editing one does not change the other.
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> STATOLABEL {
			get {
				LocalizationConfig<DRIVERLocalizationKeys> localization = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() {
						{ LANG_ITA, "Stato:" } , 
						{ LANG_ENG, "Status:" } 
					} ) ;
				localization.Code = "STATOLABEL";
				return localization ;
			}
		}
		/// <summary>
		/// INPROGRESS, QUITECOMPLETE and COMPLETED form a set of three status words. Unlike the
		/// labels, none of them ends with a colon.
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> INPROGRESS {
			get {
				LocalizationConfig<DRIVERLocalizationKeys> localization = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() {
						{ LANG_ITA, "In corso" } , 
						{ LANG_ENG, "In progress" } 
					} ) ;
				localization.Code = "INPROGRESS";
				return localization ;
			}
		}
		/// <summary>
		/// The middle status of the three.
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> QUITECOMPLETE {
			get {
				LocalizationConfig<DRIVERLocalizationKeys> localization = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() {
						{ LANG_ITA, "In completamento" } , 
						{ LANG_ENG, "Quite complite" } 
					} ) ;
				localization.Code = "QUITECOMPLETE";
				return localization ;
			}
		}
		/// <summary>
		/// Final status text of the set.
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> COMPLETED {
			get {
				LocalizationConfig<DRIVERLocalizationKeys> localization = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() {
						{ LANG_ITA, "Completata" } , 
						{ LANG_ENG, "Completed" } 
					} ) ;
				localization.Code = "COMPLETED";
				return localization ;
			}
		}
		/// <summary>
		/// Start side of a From/To pair. ACCEPTANCETOLABEL below holds the matching end side.
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> ACCEPTANCEFROMLABEL {
			get {
				LocalizationConfig<DRIVERLocalizationKeys> localization = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() {
						{ LANG_ITA, "Da:" } , 
						{ LANG_ENG, "From:" } 
					} ) ;
				localization.Code = "ACCEPTANCEFROMLABEL";
				return localization ;
			}
		}
		/// <summary>
		/// End side of the pair begun by ACCEPTANCEFROMLABEL.
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> ACCEPTANCETOLABEL {
			get {
				LocalizationConfig<DRIVERLocalizationKeys> localization = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() {
						{ LANG_ITA, "A:" } , 
						{ LANG_ENG, "To:" } 
					} ) ;
				localization.Code = "ACCEPTANCETOLABEL";
				return localization ;
			}
		}
		/// <summary>
		/// Caption for a name value; the text ends with a colon in both languages.
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> COMPANYNAMELABEL {
			get {
				LocalizationConfig<DRIVERLocalizationKeys> localization = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() {
						{ LANG_ITA, "Nome:" } , 
						{ LANG_ENG, "Name:" } 
					} ) ;
				localization.Code = "COMPANYNAMELABEL";
				return localization ;
			}
		}
		/// <summary>
		/// Its texts duplicate STATOLABEL exactly, but it keeps its own Code.
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> AUTORIZEDLABEL {
			get {
				LocalizationConfig<DRIVERLocalizationKeys> localization = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() {
						{ LANG_ITA, "Stato:" } , 
						{ LANG_ENG, "Status:" } 
					} ) ;
				localization.Code = "AUTORIZEDLABEL";
				return localization ;
			}
		}
		/// <summary>
		/// AUTORIZED and NOTAUTORIZED form the two possible authorization values. They are shown
		/// without a colon, unlike their AUTORIZEDLABEL caption.
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> AUTORIZED {
			get {
				LocalizationConfig<DRIVERLocalizationKeys> localization = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() {
						{ LANG_ITA, "Autorizzato" } , 
						{ LANG_ENG, "Authorized" } 
					} ) ;
				localization.Code = "AUTORIZED";
				return localization ;
			}
		}
		/// <summary>
		/// Negative counterpart of AUTORIZED.
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> NOTAUTORIZED {
			get {
				LocalizationConfig<DRIVERLocalizationKeys> localization = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() {
						{ LANG_ITA, "Non Autorizzato" } , 
						{ LANG_ENG, "Unautorized" } 
					} ) ;
				localization.Code = "NOTAUTORIZED";
				return localization ;
			}
		}
		/// <summary>
		/// Caption for the container type value; the text ends with a colon in both languages.
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> CONTAINERTYPELABEL {
			get {
				LocalizationConfig<DRIVERLocalizationKeys> localization = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() {
						{ LANG_ITA, "Tipo:" } , 
						{ LANG_ENG, "Type:" } 
					} ) ;
				localization.Code = "CONTAINERTYPELABEL";
				return localization ;
			}
		}
		/// <summary>
		/// Single-word text for an "all" choice, with no trailing colon. Its Code puts LABEL first,
		/// unlike the other label keys in this class, so lookups by Code must use the exact string
		/// set below.
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> LABELALL {
			get {
				LocalizationConfig<DRIVERLocalizationKeys> localization = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>() {
						{ LANG_ITA, "Tutti" } , 
						{ LANG_ENG, "All" } 
					} ) ;
				localization.Code = "LABELALL";
				return localization ;
			}
		}
	}
}
