/*
 * Code-behind for a page that fetches a list of companies from a news endpoint each time it
 * appears and passes the list to its view model. The constructor creates that view model, and
 * OnAppearing reaches it through the ctx cast, so BindingContext must remain a
 * RientroVuotiPageModel.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using DRALETO.Mobile.Trasportatori.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DRALETO.TAS.OracleBackEndService.Core.News.ResponseObj;
using Draleto.Common.Mobile.Code;
using Draleto.Common.Mobile.Helpers;
using DRALETO.Localization.DRIVER;

namespace DRALETO.Mobile.Trasportatori.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RientroVuotiPage : ContentPage {
        /// <summary>
        /// The as-cast yields null for any other BindingContext.
        /// </summary>
        private RientroVuotiPageModel ctx => BindingContext as RientroVuotiPageModel;


        public RientroVuotiPage() {
            InitializeComponent();
            BindingContext = new RientroVuotiPageModel();
        }

        /// <summary>
        /// The path is joined to GlobalObs.BaseUrl by plain concatenation, so the base URL must
        /// already end with a slash.
        /// </summary>
        private async Task<List<CompanyDeniedForEmpty>> GetCompanyDeniedForEmptyExport() {
            var url = GlobalObs.BaseUrl + "News/GetCompanyDeniedForEmptyExport";
            return await HttpHelper.GET<List<CompanyDeniedForEmpty>, DRIVERLocalizationKeys>(null, url);
        }


        protected override void OnAppearing() {
            base.OnAppearing();

            ctx.ActivityVisibility = true;

            // The wait and the request run on a thread-pool thread, so OnAppearing returns at
            // once.
            Task.Run(async() => {
                await Helpers.DisplayHelper.WaitForActivity(250);

                var result = await GetCompanyDeniedForEmptyExport();

                // The view-model updates are marshalled back to the main thread because data
                // bindings change UI controls.
                Device.BeginInvokeOnMainThread(() => {
                    // A null result leaves the previous list and LastUpdate untouched.
                    if (result != null) {
                        ctx.ListItems = new ObservableCollection<CompanyDeniedForEmpty>(result);
                        // The no-data text sits inside the main content, which an empty list hides.
                        ctx.InnerMainVisibility = true;
                        ctx.LastUpdate = DateTime.Now;
                    }
                });
            });
        }
    }
}
