/*
 * Holds one container job of a mission and notifies bindings for four of its values. The text
 * fields Booking, ContainerCode, ContainerType and Forwarder store null as an empty string and are
 * trimmed on every read, so they never return null, yet they raise no PropertyChanged.
 * ValidityContainerStatus, SimpleTypeCode, Lenght and ErrorCode raise PropertyChanged on every
 * assignment, even when the value is unchanged.
 */
using System.ComponentModel;
using DRALETO.TAS.OracleBackEndService.Core.Enum;

namespace DRALETO.Mobile.Trasportatori.ViewModels
{
    public class JobMissionItemModelPage : INotifyPropertyChanged
    {
        #region Fields

        private string _booking = string.Empty;
        private string _containerCode = string.Empty;
        private string _containerType = string.Empty;
        private string _forwarder = string.Empty;
        private string _errorCode = string.Empty;

        private bool _validityContainerStatus;
        private string _simpleTypeCode;
        private int _lenght;

        #endregion

        #region Properties

        public string Booking
        {
            // Whitespace is kept in the field and removed on read: setting "  AB12 " reads back
            // "AB12", and a blank value reads as empty.
            get => _booking.Trim();
            set => _booking = value ?? string.Empty;
        }

        public string ContainerCode
        {
            get => _containerCode.Trim();
            set => _containerCode = value ?? string.Empty;
        }
        public string ContainerType
        {
            get => _containerType.Trim();
            set => _containerType = value ?? string.Empty;
        }
        public string Forwarder
        {
            get => _forwarder.Trim();
            set => _forwarder = value ?? string.Empty;
        }
        public decimal Height { get; set; }
        public string Pin { get; set; }
        public FullEmptyEnum FullEmpty { get; set; }
        public ImportExportEnum ImportExport { get; set; }
        public bool ValidityContainerStatus
        {
            get => _validityContainerStatus;

            set
            {
                _validityContainerStatus = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ValidityContainerStatus)));
            }
        }

        public string SimpleTypeCode
        {
            get => _simpleTypeCode;

            set
            {
                // Unlike the text fields above, null is stored as is, so this can read null.
                _simpleTypeCode = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SimpleTypeCode)));
            }
        }

        public int Lenght
        {
            get => _lenght;

            set
            {
                _lenght = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Lenght)));
            }
        }

        public string ErrorCode
        {
            get => _errorCode;
            set
            {
                // Null becomes empty but the text is not trimmed, so a blank code reads as
                // non-empty.
                _errorCode = value ?? string.Empty;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ErrorCode)));
            }
        }

        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
