/*
 * Bindable state for a single-entry pop-up: title, subtitle, entered text, placeholder, a maximum
 * length and two commands. Every text and length setter raises PropertyChanged on each assignment,
 * even with an unchanged value.
 */
using System.ComponentModel;
using Xamarin.Forms;

namespace DRALETO.Mobile.Trasportatori.ViewModels
{
    public class PopUpModel : INotifyPropertyChanged
    {
        #region Fields

        private string _title = string.Empty;
        private string _subTitle = string.Empty;
        private string _entryField = string.Empty;
        private string _placeHolder = string.Empty;
        /// <summary>
        /// Defaults to 15 until a caller assigns another limit.
        /// </summary>
        private int _maxLength = 15;

        #endregion
        #region Properties

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The sender is passed explicitly; each setter here passes this, so subscribers see the
        /// model as sender.
        /// </summary>
        protected void OnPropertyChanged(object sender, string propertyName)
        {
            PropertyChanged?.Invoke(sender, new PropertyChangedEventArgs(propertyName));
        }

        public string Title
        {
            get => _title;
            set
            {
                _title = value;
                OnPropertyChanged(this, nameof(Title));
            }
        }

        public string SubTitle
        {
            get => _subTitle;
            set
            {
                _subTitle = value;
                OnPropertyChanged(this, nameof(SubTitle));
            }
        }

        public string EntryField
        {
            get => _entryField;
            set
            {
                // The text is upper-cased on assignment, so it must not be null; typing "ab1"
                // stores "AB1".
                _entryField = value.ToUpper();
                OnPropertyChanged(this, nameof(EntryField));
            }
        }

        public string PlaceHolder
        {
            get => _placeHolder;
            set
            {
                _placeHolder = value;
                OnPropertyChanged(this, nameof(PlaceHolder));
            }
        }

        public int MaxLength
        {
            get => _maxLength;
            set
            {
                _maxLength = value;
                OnPropertyChanged(this, nameof(MaxLength));
            }
        }

        /// <summary>
        /// Settable only within the assembly and not notified, so both commands should be assigned
        /// before the view binds.
        /// </summary>
        public Command CancelCommand { get; internal set; }

        public Command ProseguiCommand { get; internal set; }

        #endregion
    }
}
