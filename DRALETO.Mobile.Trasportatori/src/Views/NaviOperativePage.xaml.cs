/*
 * A Xamarin.Forms page that lists active vessel information fetched over HTTP. The constructor
 * sets a new page model as BindingContext, which the ctx property reads back. Each time the page
 * appears, it turns on the activity indicator and waits briefly. It then fetches the list on a
 * background task and, back on the main thread, replaces the bound list, reveals the main content
 * and records the update time.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Threading.Tasks;
using DRALETO.Mobile.Trasportatori.Helpers;
using DRALETO.Mobile.Trasportatori.ViewModels;
using Draleto.Common.Mobile.Code;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Model;
using Draleto.Common.Mobile.ViewContent;
using DRALETO.Localization.DRIVER;
using DRALETO.Localization.Service;
using DRALETO.TAS.OracleBackEndService.Core.News.ResponseObj;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALETO.Mobile.Trasportatori.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NaviOperativePage : ContentPage
    {
        /// <summary>
        /// Uses an as-cast, so ctx is null if BindingContext is later set to another type.
        /// </summary>
        private NaviOperativePageModel ctx => BindingContext as NaviOperativePageModel;
        public NaviOperativePage()
        {
            InitializeComponent();
            BindingContext = new NaviOperativePageModel();

        }

        /// <summary>
        /// Sends a GET to the News endpoint under GlobalObs.BaseUrl and deserializes the response
        /// as a list of OpenVasselInfo.
        /// </summary>
        private async Task<List<OpenVasselInfo>> GetActiveVasselInformation()
        {
            return await HttpHelper.GET<List<OpenVasselInfo>, DRIVERLocalizationKeys>(
                null,
                GlobalObs.BaseUrl + "News/GetActiveVasselInformation",
                null,
                null,
                null,
                true,
                false
                );
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Set before the background work starts, so the indicator shows at once.
            ctx.ActivityVisibility = true;
            // Runs off the UI thread so the page can render while the request is pending.
            Task.Run(async () =>
            {
                await DisplayHelper.WaitForActivity(250);
                var result = await GetActiveVasselInformation();


                // The fetch ran on a pool thread, so bound properties must be updated on the main
                // thread.
                Device.BeginInvokeOnMainThread(() =>
                {

                    // A null result leaves the previous list, visibility and timestamp unchanged.
                    if (result != null)
                    {
                        // Replaces the whole collection rather than updating its items in place.
                        ctx.ListItems = new ObservableCollection<OpenVasselInfo>(result);
                        // The no-data text sits inside the main content, which an empty list hides.
                        ctx.InnerMainVisibility = true;
                        ctx.LastUpdate = DateTime.Now;
                    }

                });
            });

        }
    }
}
