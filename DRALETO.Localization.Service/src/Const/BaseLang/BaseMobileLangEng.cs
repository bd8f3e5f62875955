/*
 * English language marker for any localizable application, taking its language code from the
 * shared constant WelratixConst.ENG.
 */
namespace DRALETO.Localization.Service.Const {

  using Draleto.Common.SystemConst;

  public class BaseMobileLangEng<TAPPLICATIONLOCALIZATION> : ApplicationLang<TAPPLICATIONLOCALIZATION>
    where TAPPLICATIONLOCALIZATION : ILocalizableApplication, new()
  {
    public override string LangCode
    {
      get { return WelratixConst.ENG; }
    }
  }
}
