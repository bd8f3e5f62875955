/*
 * Describes a localizable application: its code and its active language codes.
 */
namespace DRALETO.Localization.Service.Const
{
  using System.Collections.Generic;

  public interface ILocalizableApplication
  {
    string ApplicationCode { get; }

    List<string> ActiveLangCodes { get; }
  }
}
