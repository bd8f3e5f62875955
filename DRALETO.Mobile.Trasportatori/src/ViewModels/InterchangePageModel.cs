/*
 * Page model for the active interchange, carrying only a mission id that raises no notification.
 * Its title uses the same key as the PDF page.
 */
using System.Text;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Model;
using DRALETO.Localization.DRIVER;

namespace DRALETO.Mobile.Trasportatori.ViewModels
{
    public class InterchangePageModel : BaseMobilePageModel<InterchangePageModel>
    {
        public override string Title => LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.INTERCHANGEATTIVO);
        public int MissionID { get; set; } 
    }
}
