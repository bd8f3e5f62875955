/*
 * Page model for the missions list. The base list model does the work; this class supplies only
 * the localized title, a fixed row height of 170 and no list header.
 */
using System.Text;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Model;
using DRALETO.Localization.DRIVER;

namespace DRALETO.Mobile.Trasportatori.ViewModels
{
    public class MissionsPageModel : BaseMobilePageModelWithList<MissionsPageModel, MissionItemModelPage>
    {
        public override string Title => LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.LISTAPREAVVISITITOLO);
        protected override int RowHeight => 170;

        protected override bool ListViewHasHeader => false;
    }
}
