using Draleto.Common.Mobile.CustomRender;

namespace DRALETO.Mobile.Trasportatori.CustomRenderer
{
    /// <summary>
    /// The app's Label; ForcedFontSize and JustifyText come from CustomLabel and are read by the
    /// platform renderer.
    /// </summary>
    public class MyLabel : CustomLabel
    {
    }
}
