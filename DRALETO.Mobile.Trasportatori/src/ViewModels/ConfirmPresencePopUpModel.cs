/*
 * Binding source for the confirm-presence popup. It implements INotifyPropertyChanged itself
 * instead of deriving from a page model. Title, SubTitle and Location notify when set. The Sender
 * page and the two commands are assigned by code inside the assembly through internal setters.
 * Note is rebuilt on every read from a localized template and a configured distance.
 */
using System;
using System.ComponentModel;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Interface;
using DRALETO.Configuration.OSO;
using DRALETO.Localization.DRIVER;
using Xamarin.Forms;

namespace DRALETO.Mobile.Trasportatori.ViewModels
{
    public class ConfirmPresencePopUpModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// The sender is passed explicitly. Every setter in this class passes this.
        /// </summary>
        protected void OnPropertyChanged(object sender,
            string propertyName) =>
            PropertyChanged?.Invoke(sender,
                new PropertyChangedEventArgs(propertyName));

        public Page Sender { get; internal set; } = default!;

        private string _title = string.Empty;

        public string Title
        {
            get => _title;
            set
            {
                _title = value;
                OnPropertyChanged(this, nameof(Title));
            }
        }
        private string _subTitle = string.Empty;

        public string SubTitle
        {
            get => _subTitle;
            set
            {
                _subTitle = value;
                OnPropertyChanged(this, nameof(SubTitle));
            }
        }


        /// <summary>
        /// Replaces "xx" in the localized note with MAX_KM_FOR_GPS, read as Int32 and divided by
        /// 1000000. For example, 5000000 gives "5", and 2500000 gives 2.5, formatted with the
        /// current culture. Note never raises a notification.
        /// </summary>
        public string Note => LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.LABELCONFERMAPRESENZANOTE).Replace("xx", (Convert.ToDouble(DependencyService.Get<IDependecyServices>().GetValueForKey(OSOConfigurationKeys.MAX_KM_FOR_GPS.Code,TypeCode.Int32)) / 1000000).ToString());
        private bool _location;
        public bool Location
        {
            get => _location;
            set
            {
                _location = value;
                OnPropertyChanged(this, nameof(Location));
            }
        }

        /// <summary>
        /// Both commands stay null until the creator assigns them.
        /// </summary>
        public Command CancelCommand { get; internal set; } = default!;
        public Command ProseguiCommand { get; internal set; } = default!;
    }
}
