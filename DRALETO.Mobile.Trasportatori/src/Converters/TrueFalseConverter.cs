/*
 * Turns a bool into the localized yes or no label, for one-way display.
 */
using System;
using System.Globalization;
using Draleto.Common.Mobile.Helpers;
using DRALETO.Localization.DRIVER;
using Xamarin.Forms;

namespace DRALETO.Mobile.Trasportatori.Converters
{
    /// <summary>
    /// Yes or no text for a bool.
    /// </summary>
    public class TrueFalseConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null or non-bool value makes the cast throw; true picks TRUELABEL and false picks
            // FALSELABEL.
            return (bool)value
                ? LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.TRUELABEL)
                : LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.FALSELABEL);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A TwoWay binding cannot write back through this converter, because it throws here.
            throw new NotImplementedException();
        }
    }
}
