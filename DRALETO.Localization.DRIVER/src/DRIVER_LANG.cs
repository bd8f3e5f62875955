using DRALETO.Localization.Service.Const;
using Draleto.Common.SystemConst;

namespace DRALETO.Localization.DRIVER
{
    /// <summary>
    /// English entry, built on the same DRIVERLocalizationKeys set as the Italian one, under the ENG
    /// language code.
    /// </summary>
    public class DRIVER_LangENG : ApplicationLang<DRIVERLocalizationKeys>
    {
        public override string LangCode { get { return WelratixConst.ENG; } }

       
    }

    /// <summary>
    /// Italian entry, serving the shared DRIVERLocalizationKeys texts under the ITA language code.
    /// </summary>
    public class DRIVER_LangITA : ApplicationLang<DRIVERLocalizationKeys>
    {
        public override string LangCode { get { return WelratixConst.ITA; } }
    }
}
