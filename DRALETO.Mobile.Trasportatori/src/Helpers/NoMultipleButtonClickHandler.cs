/*
 * Disables the tapped Button while the supplied task runs, then enables it again, so repeated taps
 * cannot start overlapping runs.
 */
using Xamarin.Forms;
using System;
using System.Threading.Tasks;

namespace DRALETO.Mobile.Trasportatori.Helpers
{
    public class NoMultipleButtonClickHandler
    {
        internal async static void ButtonTaskHandler(object sender, EventArgs e, Func<Task> internalTask)
        {
            (sender as Button).IsEnabled = false;

            await internalTask();

            (sender as Button).IsEnabled = true;
        }
    }
}
