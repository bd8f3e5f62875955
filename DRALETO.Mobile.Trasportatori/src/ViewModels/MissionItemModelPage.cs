/*
 * View model for one mission: plate, time window, version data and the jobs it carries, split into
 * import and export lists for display. Jobs is the single store; JobsImport, JobsExport, the
 * counts and the list heights are computed from it on each read, and the Jobs setter calls
 * OnPropertyChanged for all of them so the view rereads. Most setters call the base
 * OnPropertyChanged on every assignment; LastChange, LicensePlate and TimeFrame do so only on a
 * real change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Draleto.Common.Mobile.Helpers;
using DRALETO.Localization.DRIVER;
using DRALETO.TAS.OracleBackEndService.Core.Enum;
using Draleto.Common.Mobile.Model;
using System.Threading.Tasks;

namespace DRALETO.Mobile.Trasportatori.ViewModels
{
    public class MissionItemModelPage : BaseMobilePageModel<MissionItemModelPage>
    {
        #region Fields

        /// <summary>
        /// Initial grid widths are five star units and zero star units, so the second column takes
        /// no space until ColumnDeleteWidth is changed.
        /// </summary>
        GridLength _columnPreavvisoWidth = new GridLength(5, GridUnitType.Star);
        GridLength _columnDeleteWidth = new GridLength(0, GridUnitType.Star);
        string _newLicensePlate;
        bool _editTargaPopUpVisibility = false;
        IEnumerable<JobMissionItemModelPage> _jobs = new List<JobMissionItemModelPage>();
        private int _id;
        private int _rowVersion;
        private DateTime _LastChange;
        private string _LicensePlate;
        private DateTime? _TimeFrame;
        bool _tasButtonEnabled;
        #endregion

        #region Properties

        public Command<MissionItemModelPage> DeleteItemCommand { get; set; }
        public override string Title { get => LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.MISSIONDETAILSTITLEPAGE); }

        public string NewLicensePlate
        {
            get => _newLicensePlate;
            set
            {
                // The value is upper-cased directly, so it must not be null.
                _newLicensePlate = value.ToUpper();
                OnPropertyChanged(nameof(NewLicensePlate));
            }
        }

        public Func<Task> CompletaPreavvisoHandler { get; internal set; }
        public bool RequestToComplete { get; internal set; }

        public bool EditTargaPopUpVisibility
        {
            get => _editTargaPopUpVisibility;
            set
            {
                _editTargaPopUpVisibility = value;
                OnPropertyChanged(nameof(EditTargaPopUpVisibility));
            }
        }

        public GridLength ColumnPreavvisoWidth
        {
            get => _columnPreavvisoWidth;
            set
            {
                _columnPreavvisoWidth = value;
                OnPropertyChanged(nameof(ColumnPreavvisoWidth));
            }
        }

        public GridLength ColumnDeleteWidth
        {
            get => _columnDeleteWidth;
            set
            {
                _columnDeleteWidth = value;
                OnPropertyChanged(nameof(ColumnDeleteWidth));
            }
        }

        public int Id
        {
            get => _id;
            set
            {
                _id = value;
                OnPropertyChanged(nameof(Id));
            }
        }

        public int RowVersion
        {
            get => _rowVersion;
            set
            {
                _rowVersion = value;
                OnPropertyChanged(nameof(RowVersion));
            }
        }

        public DateTime LastChange
        {
            get => _LastChange;
            set
            {
                if (value != _LastChange)
                {
                    _LastChange = value;
                    OnPropertyChanged(nameof(LastChange));
                }
            }
        }

        public string LicensePlate
        {
            get => _LicensePlate;
            set
            {
                // Null is ignored. The raw input is compared with the upper-cased stored text, so
                // setting "ab12" when "AB12" is stored still counts as a change and notifies
                // again.
                if (value != null && value != _LicensePlate)
                {
                    _LicensePlate = value.ToUpper();
                    OnPropertyChanged(nameof(LicensePlate));
                }
            }
        }

        public DateTime? TimeFrame
        {
            get => _TimeFrame;
            set
            {
                if (value != _TimeFrame)
                {
                    _TimeFrame = value;
                    OnPropertyChanged(nameof(TimeFrame));
                }
            }
        }

        public string ImportExportJobCount
        {
            // Export count comes first: three export jobs and two import jobs give "3/2". Each
            // read enumerates both filters anew.
            get => $"{JobsExport.Count()}/{JobsImport.Count()}";
        }
        public int ImportJobCount
        {
            get => JobsImport.Count();
        }
        public int ExportJobCount
        {
            get => JobsExport.Count();
        }

        public int ImportJobListHeight
        {
            get
            {
                return CalculateHeight(JobsImport);
            }
            // The assigned value is discarded; assigning anything only asks bindings to reread the
            // computed height.
            set
            {
                OnPropertyChanged("ImportJobListHeight");
            }
        }

        public int ExportJobListHeight
        {
            get
            {
                return CalculateHeight(JobsExport);
            }
            set
            {
                OnPropertyChanged("ExportJobListHeight");
            }
        }

        /// <summary>
        /// Adds 165 for each job without a container code, 195 for each job with one, plus a
        /// further 165 for each job with a non-empty error code. Example: one job with no code and
        /// no error plus one with a code and an error give 165 + 195 + 165 = 525; an empty
        /// collection gives 0.
        /// </summary>
        private int CalculateHeight(IEnumerable<JobMissionItemModelPage> itemCollection) {
            int shortItems = 0;
            int longItems = 0;
            int shortItemsErrorCode = 0;

            foreach (var item in itemCollection)
            {
                // ContainerCode is trimmed on read, so a code made only of spaces counts as short.
                if (string.IsNullOrEmpty(item.ContainerCode))
                {
                    shortItems++;
                }
                else
                {
                    longItems++;
                }
                if (!string.IsNullOrEmpty(item.ErrorCode)) {
                    shortItemsErrorCode++;
                }
            }
            return (shortItems * 165) + (longItems * 195) + (shortItemsErrorCode * 165);
        }

        public IEnumerable<JobMissionItemModelPage> Jobs
        {
            get => _jobs;
            // The value must not be null, since every derived property filters it with Where.
            // Changes to jobs inside the same collection are not tracked, so heights and counts
            // refresh only when Jobs is reassigned or a height setter is called.
            set
            {
                _jobs = value;
                // Names are passed as literals, so they must match the property names exactly;
                // nothing is raised for Jobs itself.
                OnPropertyChanged("ImportJobListHeight");
                OnPropertyChanged("ExportJobListHeight");
                OnPropertyChanged("ImportExportJobCount");
                OnPropertyChanged("ImportJobCount");
                OnPropertyChanged("ExportJobCount");
                OnPropertyChanged("JobsImport");
                OnPropertyChanged("JobsExport");
            }
        }
        public IEnumerable<JobMissionItemModelPage> JobsImport
        {
            // Deferred filter over the current _jobs, evaluated again each time it is enumerated.
            get => _jobs.Where(t => t.ImportExport == ImportExportEnum.IMPORT);
        }

        public IEnumerable<JobMissionItemModelPage> JobsExport
        {
            get => _jobs.Where(t => t.ImportExport == ImportExportEnum.EXPORT);
        }

        public bool TasButtonEnabled {
            get => _tasButtonEnabled;
            set {
                _tasButtonEnabled = value;
                OnPropertyChanged("TasButtonEnabled");
            }
        }
        #endregion

        #region Constructor

        public MissionItemModelPage()
        {
        }
        #endregion
    }
}
