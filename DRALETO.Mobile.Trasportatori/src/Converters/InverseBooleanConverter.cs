namespace DRALETO.Mobile.Trasportatori.Converters
{
    /// <summary>
    /// Draleto.Common.Mobile's InverseBooleanConverter under the name the app's XAML uses: negates a bool; null gives
    /// false.
    /// </summary>
    public class InverseBooleanConverter : Draleto.Common.Mobile.GeneralConverter.InverseBooleanConverter
    {
    }
}
