/*
 * Turns a FullEmptyEnum value into its localized full or empty label for one-way display.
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
    /// Full or empty text for a FullEmptyEnum.
    /// </summary>
    public class FullEmptyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only FULL gives the FULL text, and every other enum value falls to EMPTY; the value
            // must be a boxed FullEmptyEnum, because a null makes the unboxing throw.
            return (FullEmptyEnum)value == FullEmptyEnum.FULL
                ? LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.FULL)
                : LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.EMPTY);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
