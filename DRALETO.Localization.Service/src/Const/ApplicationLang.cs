/*
 * Language marker bound to an application type: subclasses supply the language code, a fresh
 * TAPPLICATION supplies the application code, and both feed the hash.
 */
namespace DRALETO.Localization.Service.Const
{
  public abstract class ApplicationLang<TAPPLICATION> where TAPPLICATION : ILocalizableApplication, new()
  {
    public abstract string LangCode { get; }

    public virtual string ApplicationCode
    {
      get { return new TAPPLICATION().ApplicationCode; }
    }

    public override int GetHashCode()
    {
      return (this.ApplicationCode + "_" + this.LangCode).GetHashCode();
    }
  }
}
