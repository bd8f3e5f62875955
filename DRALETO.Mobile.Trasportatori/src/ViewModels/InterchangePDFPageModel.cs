/*
 * Page model for the active interchange PDF. It carries a mission id and a document Uri, which is
 * set only inside the assembly. Neither property notifies.
 */
using System;
using System.Text;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Model;
using DRALETO.Localization.DRIVER;

namespace DRALETO.Mobile.Trasportatori.ViewModels
{
    public class InterchangePDFPageModel : BaseMobilePageModel<InterchangePDFPageModel>
    {
        public override string Title => LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.INTERCHANGEATTIVO);
        public int MissionID { get; set; }
        /// <summary>
        /// Starts as null until assigned.
        /// </summary>
        public string Uri { get; internal set; }
    }
}
