/*
 * Holds two classes. The first is the page model for the interchange list, built on
 * BaseMobilePageModelWithList with InterchangeListItemModel rows, a 170 row height, no header, and
 * flags plus a height for a refresh message. The second is the row model. Its LastChange,
 * LicensePlate and TimeFrame setters notify only when the value actually changes. Setting Jobs
 * notifies all five job-derived properties, which filter the stored sequence by import or export
 * on every read.
 */
using System;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Model;
using DRALETO.Localization.DRIVER;

namespace DRALETO.Mobile.Trasportatori.ViewModels
{
    public class InterchangeListPageModel : BaseMobilePageModelWithList<InterchangeListPageModel, InterchangeListItemModel>
    {
        public override string Title => LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.LISTAINTERCHANGEATTIVITITOLO);

        /// <summary>
        /// Fixed row height passed to the list base class.
        /// </summary>
        protected override int RowHeight => 170;

        private bool _msgRefreshLabelVisibility;

        public bool MsgRefreshLabelVisibility
        {
            get => _msgRefreshLabelVisibility;
            set
            {
                _msgRefreshLabelVisibility = value;
                OnPropertyChanged(nameof(MsgRefreshLabelVisibility));
            }
        }

        private bool _msgRefreshStackVisibility;

        public bool MsgRefreshStackVisibility
        {
            get => _msgRefreshStackVisibility;
            set
            {
                _msgRefreshStackVisibility = value;
                OnPropertyChanged(nameof(MsgRefreshStackVisibility));
            }
        }
        /// <summary>
        /// Height of the refresh-message stack, as a double to match layout sizes.
        /// </summary>
        private double _msgRefreshStackHeight;

        public double MsgRefreshStackHeight
        {
            get => _msgRefreshStackHeight;
            set
            {
                _msgRefreshStackHeight = value;
                OnPropertyChanged(nameof(MsgRefreshStackHeight));
            }
        }

        /// <summary>
        /// The list is shown without a header.
        /// </summary>
        protected override bool ListViewHasHeader => false;
    }

    /// <summary>
    /// Row model. It derives from BaseMobilePageModel to reuse its OnPropertyChanged.
    /// </summary>
    public class InterchangeListItemModel : BaseMobilePageModel<InterchangeListItemModel>
    {
        private int _id;

        public int Id
        {
            get => _id;
            set
            {
                _id = value;
                OnPropertyChanged(nameof(Id));
            }
        }

        private DateTime _LastChange;

        public DateTime LastChange
        {
            get => _LastChange;
            set
            {
                // DateTime.Equals compares ticks only, so two values differing just in Kind count
                // as equal and raise no notification.
                if (!(value.Equals(_LastChange)))
                {
                    _LastChange = value;
                    // The name is a string literal, so it must be kept in step if the property is
                    // renamed.
                    OnPropertyChanged("LastChange");
                }
            }
        }

        private string _LicensePlate;

        public string LicensePlate
        {
            get => _LicensePlate;
            set
            {
                // The incoming value is compared with the stored upper-cased text. Assigning
                // "ab123cd" after "AB123CD" therefore counts as a change: the setter stores
                // "AB123CD" again and notifies.
                if ((value != null) && (!(value.Equals(_LicensePlate))))
                {
                    _LicensePlate = value.ToUpper();
                    OnPropertyChanged(nameof(LicensePlate));
                }
            }
        }

        private DateTime? _TimeFrame;

        public DateTime? TimeFrame
        {
            get => _TimeFrame;
            set
            {
                // Nullable equality: null equals null, and a value compared with null counts as a
                // change.
                if (!(value.Equals(_TimeFrame)))
                {
                    _TimeFrame = value;
                    OnPropertyChanged(nameof(TimeFrame));
                }
            }
        }

        /// <summary>
        /// Starts as an empty list, so the counts read 0 and the filters always have a source.
        /// </summary>
        private System.Collections.Generic.IEnumerable<JobMissionItemModelPage> _jobs = new System.Collections.Generic.List<JobMissionItemModelPage>();
        public System.Collections.Generic.IEnumerable<JobMissionItemModelPage> Jobs
        {
            get => _jobs;
            set
            {
                // Jobs must not be null, because the Where calls below would throw on read. Jobs
                // itself is not notified, only its derived properties.
                _jobs = value;
                OnPropertyChanged(nameof(ImportExportJobCount));
                OnPropertyChanged(nameof(ImportJobCount));
                OnPropertyChanged(nameof(ExportJobCount));
                OnPropertyChanged(nameof(JobsImport));
                OnPropertyChanged(nameof(JobsExport));
            }
        }
        /// <summary>
        /// These are lazy filters, re-run each time they or the counts are enumerated.
        /// </summary>
        public System.Collections.Generic.IEnumerable<JobMissionItemModelPage> JobsImport => System.Linq.Enumerable.Where(_jobs, t => t.ImportExport == DRALETO.TAS.OracleBackEndService.Core.Enum.ImportExportEnum.IMPORT);
        public System.Collections.Generic.IEnumerable<JobMissionItemModelPage> JobsExport => System.Linq.Enumerable.Where(_jobs, t => t.ImportExport == DRALETO.TAS.OracleBackEndService.Core.Enum.ImportExportEnum.EXPORT);
        /// <summary>
        /// The export count comes first. For example, 2 export and 3 import jobs give "2/3".
        /// </summary>
        public string ImportExportJobCount => String.Format("{0}/{1}", System.Linq.Enumerable.Count(JobsExport), System.Linq.Enumerable.Count(JobsImport));
        public int ImportJobCount => System.Linq.Enumerable.Count(JobsImport);
        public int ExportJobCount => System.Linq.Enumerable.Count(JobsExport);
    }
}
