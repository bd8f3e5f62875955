using Xamarin.Forms;

namespace DRALETO.Mobile.Trasportatori.CustomRenderer
{
    /// <summary>
    /// The app's Button, drawn by the platform renderer.
    /// </summary>
    public class MyButton : Button
    {
    }
}
