/*
 * Maps a restriction's container type string to display text, falling back to the localized
 * LABELALL text when no type is given.
 */
using System;
using System.Globalization;
using Draleto.Common.Mobile.Helpers;
using DRALETO.Localization.DRIVER;
using Xamarin.Forms;

namespace DRALETO.Mobile.Trasportatori.Converters
{
    /// <summary>
    /// The container type, or the "all" text when the restriction names no type.
    /// </summary>
    public class ContainerTypeLabelConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null or non-string value becomes null here, so it takes the "all" branch instead
            // of throwing.
            string type = value as string;
            if (string.IsNullOrWhiteSpace(type))
            {
                return LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.LABELALL);
            }
            // Blanks around the type are dropped, so " 20 " shows as "20".
            return type.Trim();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
