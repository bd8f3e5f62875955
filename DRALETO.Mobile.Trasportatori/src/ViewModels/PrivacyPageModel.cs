/*
 * Page model adding no members to BaseMobilePageModel, parameterised on itself.
 */
using Draleto.Common.Mobile.Model;

namespace DRALETO.Mobile.Trasportatori.ViewModels
{
    public class PrivacyPageModel : BaseMobilePageModel<PrivacyPageModel>
    {
    }
}
