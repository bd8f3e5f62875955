/*
 * Supplies a fixed set of messages in Italian and English for any localizable application type.
 * Two shared language objects act as dictionary keys. Each static property builds a new
 * LocalizationConfig that maps both of them to a text and stamps its Code with the property's own
 * name. Callers read a text by passing a language code to the config's string indexer, which
 * matches it against each key's LangCode.
 */
namespace DRALETO.Localization.Service.Const
{
  using System.Collections.Generic;

  /// <summary>
  /// Static members belong to each closed generic type, so every application type gets its own pair
  /// of language objects and its own configs.
  /// </summary>
  public class BaseMobileLocalizationKeys<TAPPLICATIONLOCALIZATION> where TAPPLICATIONLOCALIZATION : ILocalizableApplication, new()
  {
    /// <summary>
    /// Used as the Italian key in every config below; since configs are built on each read,
    /// reassigning this field changes only configs built afterwards.
    /// </summary>
    public static BaseMobileLangIta<TAPPLICATIONLOCALIZATION> LANG_ITA = new BaseMobileLangIta<TAPPLICATIONLOCALIZATION>();

    /// <summary>
    /// English counterpart of LANG_ITA; the two must stay distinct objects, because adding the same
    /// key twice in one initializer makes Dictionary throw.
    /// </summary>
    public static BaseMobileLangEng<TAPPLICATIONLOCALIZATION> LANG_ENG = new BaseMobileLangEng<TAPPLICATIONLOCALIZATION>();

    public static LocalizationConfig<TAPPLICATIONLOCALIZATION> ERRORE
    {
      get
      {
        // The LocalizationConfig constructor copies the initializer's entries, and Code is set
        // afterwards because the constructor takes only the language map. A new instance per read
        // lets a caller change Code or FormatParams without affecting others.
        var config =
          new LocalizationConfig<TAPPLICATIONLOCALIZATION>(new Dictionary<ApplicationLang<TAPPLICATIONLOCALIZATION>, string>
          {
            {LANG_ITA, "Errore"},
            {LANG_ENG, "Error"}
          });
          // Code repeats the property name, so a config can be traced back to the key that
          // produced it.
          config.Code = "ERRORE";
          return config;
      }
    }

    public static LocalizationConfig<TAPPLICATIONLOCALIZATION> ASSENZASERVIZI
    {
      get
      {
        // Same pattern as ERRORE: with both languages present, config[WelratixConst.ITA] or
        // config[WelratixConst.ENG] returns a text, and any other language code throws.
        var config =
          new LocalizationConfig<TAPPLICATIONLOCALIZATION>(new Dictionary<ApplicationLang<TAPPLICATIONLOCALIZATION>, string>
          {
            {LANG_ITA, "Il servizio desiderato al momento non è disponibile si prega di riprovare."},
            {LANG_ENG, "The desired service is currently unavailable, please try again."}
          });
          config.Code = "ASSENZASERVIZI";
          return config;
      }
    }

    public static LocalizationConfig<TAPPLICATIONLOCALIZATION> OK
    {
      get
      {
        // The two texts are identical, yet both keys are still needed because the indexer throws
        // for a language code with no entry.
        var config =
          new LocalizationConfig<TAPPLICATIONLOCALIZATION>(new Dictionary<ApplicationLang<TAPPLICATIONLOCALIZATION>, string>
          {
            {LANG_ITA, "OK"},
            {LANG_ENG, "OK"}
          });
          config.Code = "OK";
          return config;
      }
    }

    public static LocalizationConfig<TAPPLICATIONLOCALIZATION> VERSIONEDAAGGIRONAREALERT
    {
      get
      {
        // Warns ahead of expiry; VERSIONESCADUTAALERT below is the already-expired counterpart,
        // and their distinct Codes let callers tell them apart.
        var config =
          new LocalizationConfig<TAPPLICATIONLOCALIZATION>(new Dictionary<ApplicationLang<TAPPLICATIONLOCALIZATION>, string>
          {
            {LANG_ITA, "La versione dell'app è in scadenza, tra pochi giorni non sarà più utilizzabile, si prega di aggiornarla il prima possibile!"},
            {LANG_ENG, "The version of the app is expiring, and in a few days it will no longer be usable, please update it as soon as possible!"}
          });
          config.Code = "VERSIONEDAAGGIRONAREALERT";
          return config;
      }
    }

    public static LocalizationConfig<TAPPLICATIONLOCALIZATION> VERSIONESCADUTAALERT
    {
      get
      {
        var config =
          new LocalizationConfig<TAPPLICATIONLOCALIZATION>(new Dictionary<ApplicationLang<TAPPLICATIONLOCALIZATION>, string>
          {
            {LANG_ITA, "La versione dell'App è scaduta, prima di procedere è necessario aggiornare."},
            {LANG_ENG, "The App version is out of date, before continue you must update the app."}
          });
          config.Code = "VERSIONESCADUTAALERT";
          return config;
      }
    }

    public static LocalizationConfig<TAPPLICATIONLOCALIZATION> NOTFOUNDMSG
    {
      get
      {
        // The status number appears only inside the texts; the config stores it nowhere else, and
        // FormatParams starts empty.
        var config =
          new LocalizationConfig<TAPPLICATIONLOCALIZATION>(new Dictionary<ApplicationLang<TAPPLICATIONLOCALIZATION>, string>
          {
            {LANG_ITA, "Qualcosa è andato storto! Torna indietro e riprova. (Codice 404)"},
            {LANG_ENG, "Something went wrong! Please go back and try again. (Code: 404)"}
          });
          config.Code = "NOTFOUNDMSG";
          return config;
      }
    }

    public static LocalizationConfig<TAPPLICATIONLOCALIZATION> NOTACCEPTABLE
    {
      get
      {
        var config =
          new LocalizationConfig<TAPPLICATIONLOCALIZATION>(new Dictionary<ApplicationLang<TAPPLICATIONLOCALIZATION>, string>
          {
            {LANG_ITA, "I dati inseriti non sono validi! Torna indietro e riporva. (Codice 406)"},
            {LANG_ENG, "Inserted dates are not valid! Please go back and try again. (Code: 406)"}
          });
        // Code is assigned before returning, so every read of this property carries NOTACCEPTABLE
        // as its code.
        config.Code = "NOTACCEPTABLE";
        return config;
      }
    }

    public static LocalizationConfig<TAPPLICATIONLOCALIZATION> REQUESTTIMEOUT
    {
      get
      {
        // Each getter returns a new object, so two reads of REQUESTTIMEOUT compare unequal by
        // reference; compare Code instead.
        var config =
          new LocalizationConfig<TAPPLICATIONLOCALIZATION>(new Dictionary<ApplicationLang<TAPPLICATIONLOCALIZATION>, string>
          {
            {
              LANG_ITA,
              "La richiesta sta impiegando troppo tempo per essere gestita, perfavore riprova più tardi. (Codice: 408)"
            },
            {LANG_ENG, "The request is taking too long to be completed, please retry later. (Code: 408)"}
          });
        config.Code = "REQUESTTIMEOUT";
        return config;
      }
    }

    public static LocalizationConfig<TAPPLICATIONLOCALIZATION> UNAUTHORIZED
    {
      get
      {
        // The texts mention a logout, but the config only holds strings and triggers nothing
        // itself.
        var config =
          new LocalizationConfig<TAPPLICATIONLOCALIZATION>(new Dictionary<ApplicationLang<TAPPLICATIONLOCALIZATION>, string>
          {
            {
              LANG_ITA,
              "L'utente non è stato riconosciuto, sarà effettuato un logout e sarà necessario effettuare un nuovo accesso. (Codice: 401)"
            },
            {
              LANG_ENG,
              "The user has not been recognized, a logout will be made and a new login will be required. (Code: 401)"
            }
          });
        config.Code = "UNAUTHORIZED";
        return config;
      }
    }

    public static LocalizationConfig<TAPPLICATIONLOCALIZATION> INTERNALSERVERERROR
    {
      get
      {
        // Both texts carry the same status number, so either language reports the same code.
        var config =
          new LocalizationConfig<TAPPLICATIONLOCALIZATION>(new Dictionary<ApplicationLang<TAPPLICATIONLOCALIZATION>, string>
          {
            {LANG_ITA, "C'è stato un errore, si prega di riprovare piu tardi. (Codice: 500)"},
            {LANG_ENG, "There was an error, please try again later. (Code: 500)"}
          });
        config.Code = "INTERNALSERVERERROR";
        return config;
      }
    }

    public static LocalizationConfig<TAPPLICATIONLOCALIZATION> NOBLOCKEDAREA
    {
      get
      {
        // An informational message rather than an error, built and stamped the same way with Code
        // NOBLOCKEDAREA.
        var config =
          new LocalizationConfig<TAPPLICATIONLOCALIZATION>(new Dictionary<ApplicationLang<TAPPLICATIONLOCALIZATION>, string>
          {
            {LANG_ITA, "Al momento non ci sono aree bloccate!"},
            {LANG_ENG, "There are no blocked areas at this time!"}
          });
        config.Code = "NOBLOCKEDAREA";
        return config;
      }
    }

    public static LocalizationConfig<TAPPLICATIONLOCALIZATION> PRIMOACCESSOALERT
    {
      get
      {
        // The longest texts in the set, stored as they are, with no placeholders.
        var config =
          new LocalizationConfig<TAPPLICATIONLOCALIZATION>(new Dictionary<ApplicationLang<TAPPLICATIONLOCALIZATION>, string>
          {
            {
              LANG_ITA,
              "Il badge non è stato riconosciuto, se sei al primo accesso devi prima inserire il tuo numero di cellulare al Totem, per farlo accedi all'ufficio merci con la funzionalità SMS. Se hai problemi con l'SMS recati direttamente al TotemInfoPoint"
            },
            {
              LANG_ENG,
              "The badge was not recognized, if you are at the first access you must first enter your mobile number to the Totem, to do it access the office with the SMS function. If you have problem with SMS go to the TotemInfoPoint"
            }
          });
        config.Code = "PRIMOACCESSOALERT";
        return config;
      }
    }

    public static LocalizationConfig<TAPPLICATIONLOCALIZATION> TOOMANYATTEMPTS
    {
      get
      {
        // The last key in the set; a new key follows the same steps: build the two-language map,
        // set Code to the property name, and return it.
        var config =
          new LocalizationConfig<TAPPLICATIONLOCALIZATION>(new Dictionary<ApplicationLang<TAPPLICATIONLOCALIZATION>, string>
          {
            {
              LANG_ITA,
              "Il servizio ha ricevuto un numero eccessivo di richieste ed è temporaneamente sospeso. Riprova più tardi"
            },
            {
              LANG_ENG,
              "The service has recived too many request and it is temporarily suspended. Try later."
            }
          });
        config.Code = "TOOMANYATTEMPTS";
        return config;
      }
    }
  }
}
