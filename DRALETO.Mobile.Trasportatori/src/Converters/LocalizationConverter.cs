using System;
using System.Globalization;
using Draleto.Common.Mobile.Helpers;
using DRALETO.Localization.DRIVER;
using Xamarin.Forms;

namespace DRALETO.Mobile.Trasportatori.Converters
{
    /// <summary>
    /// Text of a DRIVERLocalizationKeys code: the ConverterParameter when given, else the bound string.
    /// A code with no key shows as "[CODE]", as LocalizationHelper shows a missing text.
    /// </summary>
    public class LocalizationConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string code = parameter as string ?? value as string;
            if (string.IsNullOrEmpty(code))
            {
                return string.Empty;
            }
            if (LocalizationHelper<DRIVERLocalizationKeys>.propertyDictionary.TryGetValue(code, out var key))
            {
                return LocalizationHelper<DRIVERLocalizationKeys>.GetString(key);
            }
            return "[" + code + "]";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
