using Draleto.Common.Mobile.CustomRender;

namespace DRALETO.Mobile.Trasportatori.CustomRenderer
{
    /// <summary>
    /// The app's Entry, drawn by the platform renderer.
    /// </summary>
    public class MyEntry : CustomEntry
    {
    }
}
