/*
 * Defines a set of static properties, each returning a LocalizationConfig that pairs an Italian
 * and an English string with a Code identifier for the driver app's texts. The texts cover booking
 * a time window, job details such as type, position, gate-in, tag, IMO, reefer and OOG labels, and
 * three job status words plus a yes label. Each property builds its own dictionary and config on
 * every read, so the properties share no state and can be read in any order.
 */
using System;
using System.Collections.Generic;
using DRALETO.Localization.Service.Const;

namespace DRALETO.Localization.DRIVER
{
    public partial class DRIVERLocalizationKeys : BaseMobileLocalizationKeys<DRIVERLocalizationKeys>
    {
		/// <summary>
		/// Completa\npreavviso
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> PULSANTECOMPLETAPREAVVISO
		{
			// Each read of this getter runs the whole body again, so every caller gets a newly
			// built LocalizationConfig and dictionary. Two reads never return the same object, and
			// changing one returned instance has no effect on the next read.
			get
			{
				// The collection initializer calls Dictionary.Add once per pair, so listing the
				// same language key twice would compile but throw ArgumentException when the
				// property is read. The "\n" escape splits each value into two lines, for example
				// "Completa" and "preavviso" in Italian, or "Complete" and "mission" in English.
				LocalizationConfig<DRIVERLocalizationKeys> config = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
				{
					{ LANG_ITA, "Completa\npreavviso" },
					{ LANG_ENG, "Complete\nmission" }
				})
				{
					// Code is assigned through an object initializer after the constructor has
					// received the dictionary. It repeats the property name exactly, here
					// PULSANTECOMPLETAPREAVVISO, so renaming the property without editing this
					// string leaves the two out of step.
					Code = "PULSANTECOMPLETAPREAVVISO"
				};

				return config;
			}
		}

		/// <summary>
		/// L'elaborazione del preavviso è ancora in corso, si prega di attendere.
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> ELABORAZIONEPREAVVISOINCORSO
		{
			// Same pattern as above: a fresh config per read, with one string per language and a
			// Code equal to the property name.
			get
			{
				LocalizationConfig<DRIVERLocalizationKeys> config = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
				{
					{ LANG_ITA, "L'elaborazione del preavviso è ancora in corso, si prega di attendere." },
					{ LANG_ENG, "The notice is still being processed, please wait." }
				})
				{
					Code = "ELABORAZIONEPREAVVISOINCORSO"
				};

				return config;
			}
		}

		/// <summary>
		///	Per poter proseguire è necessario effettuare una prenotazione One Stop Office, 
		///	tramite la relativa funzionalità in APP al fine di accedere agli sportelli.
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> PRENOTAZIONEOSORICHIESTA
		{
			get
			{
				// Each value is one single-line string, even though the summary above wraps the
				// Italian text over two lines. Neither value contains a line break.
				LocalizationConfig<DRIVERLocalizationKeys> config = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
				{
					{ LANG_ITA, "Per poter proseguire è necessario effettuare una prenotazione One Stop Office, tramite la relativa funzionalità in APP al fine di accedere agli sportelli." },
					{ LANG_ENG, "In order to continue it is necessary to make an One Stop Office reservation, using the relative functionality in the APP to access the counters." }
				})
				{
					Code = "PRENOTAZIONEOSORICHIESTA"
				};

				return config;
			}

		}

		/// <summary>
		/// Seleziona finestra
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> BOOKABLETIMEFRAMETITLEPAGE
		{
			get
			{
				// Entries need not share an ordering between the two languages, because the
				// dictionary is keyed by language rather than by position. The Italian value is
				// placed first only by convention in this file.
				LocalizationConfig<DRIVERLocalizationKeys> config = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
				{
					{ LANG_ITA, "Seleziona finestra" },
					{ LANG_ENG, "Select window" }
				})
				{
					Code = "BOOKABLETIMEFRAMETITLEPAGE"
				};

				return config;
			}

		}
		/// <summary>
		/// Seleziona la data di Arrivo
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> ARRIVEDATELABEL
		{
			get
			{
				// The two values follow no fixed capitalisation pattern: the Italian text
				// capitalises "Arrivo" while the English one writes "arrive" in lower case. Each
				// value is stored exactly as written.
				LocalizationConfig<DRIVERLocalizationKeys> config = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
				{
					{ LANG_ITA, "Seleziona la data di Arrivo" },
					{ LANG_ENG, "Select the arrive date" }
				})
				{
					Code = "ARRIVEDATELABEL"
				};

				return config;
			}

		}
		/// <summary>
		/// Disponibilità:
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> AVAIABILITYLABEL
		{
			get
			{
				// The trailing colon is part of the stored text in both languages. The same holds
				// for the labels from JOBTYPELABEL through OOGLABEL below, so any colon shown
				// after these labels comes from these strings.
				LocalizationConfig<DRIVERLocalizationKeys> config = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
				{
					{ LANG_ITA, "Disponibilità:" },
					{ LANG_ENG, "Avaiability:" }
				})
				{
					Code = "AVAIABILITYLABEL"
				};

				return config;
			}

		}
		/// <summary>
		/// Devi selezionare una fascia oraria
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> ALERTSELEZIONAFASCIA
		{
			get
			{
				LocalizationConfig<DRIVERLocalizationKeys> config = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
				{
					{ LANG_ITA, "Devi selezionare una fascia oraria" },
					{ LANG_ENG, "You have to choose one time window" }
				})
				{
					Code = "ALERTSELEZIONAFASCIA"
				};

				return config;
			}

		}
		/// <summary>
		/// Elimina
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> PULSANTEELIMINA
		{
			get
			{
				LocalizationConfig<DRIVERLocalizationKeys> config = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
				{
					{ LANG_ITA, "Elimina" },
					{ LANG_ENG, "Delete" }
				})
				{
					Code = "PULSANTEELIMINA"
				};

				return config;
			}

		}
		/// <summary>
		/// Al momento non è stato possibile effettuare la prenotazione richiesta, si prega di riprovare più tardi.
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> ALERTERRORSETFASCIAORARIA
		{
			get
			{
				// This is the longest message in the file and has no "\n", so any wrapping when it
				// is shown is left to whatever displays it.
				LocalizationConfig<DRIVERLocalizationKeys> config = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
				{
					{ LANG_ITA, "Al momento non è stato possibile effettuare la prenotazione richiesta, si prega di riprovare più tardi." },
					{ LANG_ENG, "In this moment it's not possible to make the requested reservation, please try again later." }
				})
				{
					Code = "ALERTERRORSETFASCIAORARIA"
				};

				return config;
			}

		}
		/// <summary>
		/// Tipo Job:
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> JOBTYPELABEL
		{
			get
			{
				LocalizationConfig<DRIVERLocalizationKeys> config = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
				{
					{ LANG_ITA, "Tipo Job:" },
					{ LANG_ENG, "Type Job:" }
				})
				{
					Code = "JOBTYPELABEL"
				};

				return config;
			}

		}
		/// <summary>
		/// Posizione:
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> POSIZIONLABEL
		{
			get
			{
				LocalizationConfig<DRIVERLocalizationKeys> config = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
				{
					{ LANG_ITA, "Posizione:" },
					{ LANG_ENG, "Posizion:" }
				})
				{
					Code = "POSIZIONLABEL"
				};

				return config;
			}

		}
		/// <summary>
		/// Gate-In:
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> GATEINLABEL
		{
			get
			{
				// Both languages carry the identical string "Gate-In:", so the displayed text is
				// the same whichever of the two languages is selected. TAGLABEL, JOBSLABEL,
				// IMOLABEL, FRIGOLABEL, OOGLABEL and TMSSTATUSHOLD follow the same pattern.
				LocalizationConfig<DRIVERLocalizationKeys> config = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
				{
					{ LANG_ITA, "Gate-In:" },
					{ LANG_ENG, "Gate-In:" }
				})
				{
					Code = "GATEINLABEL"
				};

				return config;
			}

		}
		/// <summary>
		/// Tag:
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> TAGLABEL
		{
			get
			{
				LocalizationConfig<DRIVERLocalizationKeys> config = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
				{
					{ LANG_ITA, "Tag:" },
					{ LANG_ENG, "Tag:" }
				})
				{
					Code = "TAGLABEL"
				};

				return config;
			}

		}
		/// <summary>
		/// Export/Import
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> JOBSLABEL
		{
			get
			{
				LocalizationConfig<DRIVERLocalizationKeys> config = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
				{
					{ LANG_ITA, "Export/Import" },
					{ LANG_ENG, "Export/Import" }
				})
				{
					Code = "JOBSLABEL"
				};

				return config;
			}

		}
		/// <summary>
		/// Imo:
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> IMOLABEL
		{
			get
			{
				LocalizationConfig<DRIVERLocalizationKeys> config = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
				{
					{ LANG_ITA, "Imo:" },
					{ LANG_ENG, "Imo:" }
				})
				{
					Code = "IMOLABEL"
				};

				return config;
			}

		}
		/// <summary>
		/// Reefer:
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> FRIGOLABEL
		{
			get
			{
				// The Code is FRIGOLABEL while both values read "Reefer:", so anything looking
				// this entry up by Code must use FRIGOLABEL and not the displayed word.
				LocalizationConfig<DRIVERLocalizationKeys> config = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
				{
					{ LANG_ITA, "Reefer:" },
					{ LANG_ENG, "Reefer:" }
				})
				{
					Code = "FRIGOLABEL"
				};

				return config;
			}

		}
		/// <summary>
		/// OOG:
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> OOGLABEL
		{
			get
			{
				LocalizationConfig<DRIVERLocalizationKeys> config = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
				{
					{ LANG_ITA, "OOG:" },
					{ LANG_ENG, "OOG:" }
				})
				{
					Code = "OOGLABEL"
				};

				return config;
			}

		}
		/// <summary>
		/// BUFFER
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> TMSSTATUSHOLD
		{
			get
			{
				// The key name ends in HOLD, but the text in both languages is "BUFFER". Code
				// stays TMSSTATUSHOLD, so a search by displayed text and a search by key lead to
				// different strings.
				LocalizationConfig<DRIVERLocalizationKeys> config = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
				{
					{ LANG_ITA, "BUFFER" },
					{ LANG_ENG, "BUFFER" }
				})
				{
					Code = "TMSSTATUSHOLD"
				};

				return config;
			}

		}
		/// <summary>
		/// COMPLETATO
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> TMSSTATUSEXE
		{
			get
			{
				// The EXE key maps to the completed wording: "COMPLETATO" in Italian and
				// "COMPLETED" in English. Both are written in upper case, like the other two
				// status entries.
				LocalizationConfig<DRIVERLocalizationKeys> config = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
				{
					{ LANG_ITA, "COMPLETATO" },
					{ LANG_ENG, "COMPLETED" }
				})
				{
					Code = "TMSSTATUSEXE"
				};

				return config;
			}

		}
		/// <summary>
		/// DA ESEGUIRE
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> TMSSTATUSACTIVE
		{
			get
			{
				// The ACTIVE key maps to the pending wording, "DA ESEGUIRE" in Italian and "TO
				// EXECUTE" in English, and not to a word meaning active.
				LocalizationConfig<DRIVERLocalizationKeys> config = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
				{
					{ LANG_ITA, "DA ESEGUIRE" },
					{ LANG_ENG, "TO EXECUTE" }
				})
				{
					Code = "TMSSTATUSACTIVE"
				};

				return config;
			}

		}
		/// <summary>
		/// SI
		/// </summary>
		public static LocalizationConfig<DRIVERLocalizationKeys> TRUELABEL
		{
			get
			{
				// The yes text is stored in upper case in both languages, "SI" and "YES", matching
				// the upper-case status strings above.
				LocalizationConfig<DRIVERLocalizationKeys> config = new LocalizationConfig<DRIVERLocalizationKeys>(new Dictionary<ApplicationLang<DRIVERLocalizationKeys>, string>
				{
					{ LANG_ITA, "SI" },
					{ LANG_ENG, "YES" }
				})
				{
					// As with every entry in this file, the Code string is the only link between
					// this text and the property name TRUELABEL.
					Code = "TRUELABEL"
				};

				return config;
			}

		}
	}
}
