/*
 * Italian language marker for any localizable application, taking its language code from the
 * shared constant WelratixConst.ITA.
 */
namespace DRALETO.Localization.Service.Const
{
  using Draleto.Common.SystemConst;

  public class BaseMobileLangIta<TAPPLICATIONLOCALIZATION> : ApplicationLang<TAPPLICATIONLOCALIZATION>
    where TAPPLICATIONLOCALIZATION : ILocalizableApplication, new()
  {
    public override string LangCode
    {
      get { return WelratixConst.ITA; }
    }
  }
}
