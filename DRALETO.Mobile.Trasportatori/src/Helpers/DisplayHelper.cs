using System;
using System.Threading.Tasks;

namespace DRALETO.Mobile.Trasportatori.Helpers
{
    /// <summary>
    /// Small timing helpers for the UI.
    /// </summary>
    public static class DisplayHelper
    {
        /// <summary>
        /// Utility wait per lasciar "respirare" o simil-async-activity.
        /// </summary>
        public static async Task WaitForActivity(int milliseconds = 250) { 
            // Any milliseconds value Task.Delay rejects throws here; -1 waits forever.
            await Task.Delay(milliseconds);
        }
    }
}
