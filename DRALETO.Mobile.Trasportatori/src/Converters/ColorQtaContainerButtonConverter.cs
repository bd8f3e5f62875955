namespace DRALETO.Mobile.Trasportatori.Converters
{
    /// <summary>
    /// Text colour of a quantity button from its enabled flag: the same rule as BtnTextColorConverter
    /// (white when enabled, gray when not), under the name LoadEmptyQtyPage declares.
    /// </summary>
    public class ColorQtaContainerButtonConverter : BtnTextColorConverter
    {
    }
}
