/*
 * Stores a page in App.pageInstanceDictionary under the last dot-separated part of its type name,
 * replacing any earlier entry.
 */
using System;
using System.Linq;
using Xamarin.Forms;

namespace DRALETO.Mobile.Trasportatori.Helpers
{
    public class NavigationHelper
    {
        public static void SaveInstancePage<Tpage>(ContentPage contentPageInstance)
            where Tpage:ContentPage
        {
            string pageName = contentPageInstance.GetType().ToString().Split('.').Last();

            App.pageInstanceDictionary[pageName] = contentPageInstance;
        }
    }
}
