/*
 * Maps a TMSStatus to one of three localized labels, for one-way display.
 */
using System;
using System.Globalization;
using Draleto.Common.Mobile.Helpers;
using DRALETO.Localization.DRIVER;
using DRALETO.TAS.OracleBackEndService.Core.Enum;
using Xamarin.Forms;

namespace DRALETO.Mobile.Trasportatori.Converters
{
    /// <summary>
    /// Text of a TMS job's status (TMSStatus).
    /// </summary>
    public class StatusTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed TMSStatus, because null makes the unboxing throw.
            switch ((TMSStatus)value)
            {
                case TMSStatus.ACTIVE:
                    return LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.TMSSTATUSACTIVE);
                case TMSStatus.HOLD:
                    return LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.TMSSTATUSHOLD);
                // EXE and every other value that is not ACTIVE or HOLD land here, so an unknown
                // status reads as executed.
                default:
                    return LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.TMSSTATUSEXE);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only the forward direction exists, and a TwoWay binding that writes back throws
            // here.
            throw new NotImplementedException();
        }
    }
}
