/*
 * Loads import vessel information from the backend each time the page appears and shows it through
 * the page's view model. The constructor sets a fresh view model, which the `ctx` property later
 * reads back. `OnAppearing` turns on the activity indicator, waits briefly and fetches the list on
 * a background task. It then switches to the main thread to replace the list, show the content and
 * set the last-update time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Draleto.Common.Mobile.Code;
using Draleto.Common.Mobile.Helpers;
using DRALETO.Localization.DRIVER;
using DRALETO.Mobile.Trasportatori.Helpers;
using DRALETO.Mobile.Trasportatori.ViewModels;
using DRALETO.TAS.OracleBackEndService.Core.News.ResponseObj;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALETO.Mobile.Trasportatori.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NaviImportPage : ContentPage
    {
        /// <summary>
        /// Yields null if BindingContext holds another type, so it relies on the constructor's
        /// assignment.
        /// </summary>
        private NaviImportPageModel ctx => BindingContext as NaviImportPageModel;

        public NaviImportPage()
        {
            InitializeComponent();

            BindingContext = new NaviImportPageModel();
        }

        private async Task<List<ImportVasselInfo>> GetImportVasselInformation()
        {
            var url = $"{GlobalObs.BaseUrl}News/GetImportVasselInformation";

            return await HttpHelper.GET<List<ImportVasselInfo>, DRIVERLocalizationKeys>(null, url, null, null, null, true, false);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            ctx.ActivityVisibility = true;

            Task.Run(async () =>
            {
                await DisplayHelper.WaitForActivity(250);

                var vessels = await GetImportVasselInformation();

                // The fetch runs on a thread-pool task, so bound properties are set back on the UI
                // thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    // A null result leaves the previous list and visibility untouched.
                    if (vessels != null)
                    {
                        ctx.ListItems = new System.Collections.ObjectModel.ObservableCollection<ImportVasselInfo>(vessels);
                        // The no-data text sits inside the main content, which an empty list hides.
                        ctx.InnerMainVisibility = true;
                        // Max throws on an empty sequence, so an empty list falls back to the
                        // current time.
                        ctx.LastUpdate = vessels.Any() ? vessels.Max(t => t.LastUpdate) : DateTime.Now;
                    }
                });
            });
        }

    }
}
