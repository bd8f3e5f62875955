/*
 * List page model for ImportVasselInfo rows, with a row height of 160 and no list header.
 */
using Draleto.Common.Mobile.Model;
using DRALETO.TAS.OracleBackEndService.Core.News.ResponseObj;

namespace DRALETO.Mobile.Trasportatori.ViewModels
{
    public class NaviImportPageModel : BaseMobilePageModelWithList<RientroVuotiPageModel, ImportVasselInfo>
    {
        protected override int RowHeight => 160;
        protected override bool ListViewHasHeader => false;
    }
}
