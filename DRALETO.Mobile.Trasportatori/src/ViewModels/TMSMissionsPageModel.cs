/*
 * Page model for a list of container jobs, plus a plate, a tag, a gate-in time and the selected
 * job. It extends the generic list base with a row height of 170 and no list header, and
 * TMSJobMissionItemModelPage supplies the row data.
 */
using System;
using System.Text;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Model;
using DRALETO.Localization.DRIVER;
using DRALETO.TAS.OracleBackEndService.Core.Enum;
using DRALETO.TAS.OracleBackEndService.Core.News.ResponseObj;

namespace DRALETO.Mobile.Trasportatori.ViewModels
{
    public class TMSMissionsPageModel : BaseMobilePageModelWithList<TMSMissionsPageModel, TMSJobMissionItemModelPage>
    {
        #region Fields
        private string _licensePlate;
        private string _tag;
        private DateTime? _gateInTime;
        private TMSJobMissionItemModelPage _jobSelected;
        #endregion

        #region Properties

        public override string Title => LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.MOBILE_SESSION_TMS);

        public string LicensePlate
        {
            get => _licensePlate;
            set
            {
                // Null and unchanged values are ignored. Unlike MissionItemModelPage, the plate is
                // stored as given, without upper-casing.
                if (value != null && value != _licensePlate)
                {
                    _licensePlate = value;
                    OnPropertyChanged(nameof(LicensePlate));
                }
            }
        }

        public string Tag
        {
            get => _tag;
            set
            {
                // Same rule as LicensePlate: null or equal text raises nothing.
                if (value != null && value != _tag)
                {
                    _tag = value;
                    OnPropertyChanged(nameof(Tag));
                }
            }
        }

        public DateTime? GateInTime
        {
            get => _gateInTime;
            set
            {
                // Nullable comparison: going from null to a time, or back to null, counts as a
                // change.
                if (value != _gateInTime)
                {
                    _gateInTime = value;
                    OnPropertyChanged(nameof(GateInTime));
                }
            }
        }

        protected override int RowHeight => 170;

        public TMSJobMissionItemModelPage JobSelected
        {
            get => _jobSelected;
            set
            {
                // Calls OnPropertyChanged on every assignment, including the same job or null.
                _jobSelected = value;
                OnPropertyChanged(nameof(JobSelected));
            }
        }

        protected override bool ListViewHasHeader => false;
        
        #endregion
    }
    /// <summary>
    /// Plain row data with no change notification, so a view shows edits to its properties only
    /// when the row is rebound.
    /// </summary>
    public class TMSJobMissionItemModelPage
    {
        #region Properties

        public string ContainerCode { get; set; }
        public string ContainerType { get; set; }
        public FullEmptyEnum FullEmpty { get; set; }
        public ImportExportEnum ImportExport { get; set; }
        public string Position { get; set; }
        public TMSStatus Status { get; set; }
        public bool IsImo { get; set; }
        public bool IsOOG { get; set; }
        public bool IsRefer { get; set; }

        #endregion
    }
}
