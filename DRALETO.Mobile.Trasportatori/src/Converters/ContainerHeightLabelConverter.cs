using System;
using System.Globalization;
using Draleto.Common.Mobile.Helpers;
using DRALETO.Localization.DRIVER;
using Xamarin.Forms;

namespace DRALETO.Mobile.Trasportatori.Converters
{
    /// <summary>
    /// The container height, or the "all" text (feminine, as altezza) when the restriction names no
    /// height.
    /// </summary>
    public class ContainerHeightLabelConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string height = value as string;
            if (string.IsNullOrWhiteSpace(height))
            {
                return LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.LABELALLFEMMINILE);
            }
            return height.Trim();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
