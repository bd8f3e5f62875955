/*
 * List page model for CompanyDeniedForEmpty rows, with a row height of 170, no list header, and
 * itself as first type argument.
 */
using Draleto.Common.Mobile.Model;
using DRALETO.TAS.OracleBackEndService.Core.News.ResponseObj;

namespace DRALETO.Mobile.Trasportatori.ViewModels
{
    public class RientroVuotiPageModel : BaseMobilePageModelWithList<RientroVuotiPageModel, CompanyDeniedForEmpty>
    {
        protected override int RowHeight => 170;
        protected override bool ListViewHasHeader => false;
    }
}
