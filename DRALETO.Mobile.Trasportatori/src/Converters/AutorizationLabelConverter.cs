/*
 * Turns a boxed bool into one of two localized texts through LocalizationHelper, for one-way
 * display.
 */
using System;
using System.Globalization;
using Draleto.Common.Mobile.Helpers;
using DRALETO.Localization.DRIVER;
using Xamarin.Forms;

namespace DRALETO.Mobile.Trasportatori.Converters
{
    /// <summary>
    /// Authorized or not authorized text for a company's bool Autorized.
    /// </summary>
    public class AutorizationLabelConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed bool, since null or any other type makes the cast throw;
            // true picks AUTORIZED and false picks NOTAUTORIZED.
            return (bool)value
                ? LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.AUTORIZED)
                : LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.NOTAUTORIZED);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A TwoWay binding that writes back through this converter throws here.
            throw new NotImplementedException();
        }
    }
}
