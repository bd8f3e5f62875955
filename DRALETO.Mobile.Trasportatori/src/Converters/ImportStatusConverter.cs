/*
 * Picks the localized progress text of an import vessel from its VASSELSTATUS, for one-way
 * display.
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
    /// Text of an import vessel's VASSELSTATUS; each status has the key of the same name.
    /// </summary>
    public class ImportStatusConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value makes this unboxing throw, so the binding must always supply a status.
            switch ((VASSELSTATUS)value)
            {
                case VASSELSTATUS.QUITECOMPLETE:
                    return LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.QUITECOMPLETE);
                case VASSELSTATUS.COMPLETED:
                    return LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.COMPLETED);
                // Every status other than QUITECOMPLETE and COMPLETED, and any undefined numeric
                // value, shows as in progress.
                default:
                    return LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.INPROGRESS);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Write-back is not supported, so a TwoWay binding on this converter throws when the
            // target changes.
            throw new NotImplementedException();
        }
    }
}
