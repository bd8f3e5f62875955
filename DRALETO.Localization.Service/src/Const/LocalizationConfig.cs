/*
 * Holds one message's text per language for an application type, as a dictionary keyed by language
 * objects, plus a code and formatting fields. Text is read by passing a language code string, not
 * a key object.
 */
namespace DRALETO.Localization.Service.Const
{
  using System;
  using System.Collections.Generic;
  using System.Linq;

  public class LocalizationConfig<TAPPLICATIONLOCALIZATION> : Dictionary<ApplicationLang<TAPPLICATIONLOCALIZATION>, string>
    where TAPPLICATIONLOCALIZATION : ILocalizableApplication, new()
  {
    public LocalizationConfig(IDictionary<ApplicationLang<TAPPLICATIONLOCALIZATION>, string> dictionary) : base(dictionary)
    {
    }

    public string Code { get; set; }

    public List<object> FormatParams { get; set; } = new List<object>();

    public string DynamicString { get; set; }

    public bool IsDynamic { get; set; }

    public string ApplicationCode { get => new TAPPLICATIONLOCALIZATION().ApplicationCode; }

    public string this[string lang]
    {
      get
      {
        // Matching is by LangCode text. An unknown code throws an Exception that lists the
        // supported codes joined by "-"; otherwise the first matching entry's value is returned.
        if (!this.Any(t => t.Key.LangCode == lang))
        {
          throw new Exception($"LangCode {lang} not supported [" + string.Join("-", this.Select(t => t.Key.LangCode)) + "]");
        }

        return this.First(t => t.Key.LangCode == lang).Value;
      }
    }
  }
}
