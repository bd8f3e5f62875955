/*
 * List page model for OpenVasselInfo rows, with a row height of 240 and no list header.
 */
using Draleto.Common.Mobile.Model;
using DRALETO.TAS.OracleBackEndService.Core.News.ResponseObj;

namespace DRALETO.Mobile.Trasportatori.ViewModels
{
    public class NaviOperativePageModel : BaseMobilePageModelWithList<RientroVuotiPageModel, OpenVasselInfo>
    {
        protected override int RowHeight => 240;
        protected override bool ListViewHasHeader => false;
    }
}
