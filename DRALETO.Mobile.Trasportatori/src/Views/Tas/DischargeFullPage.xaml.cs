/*
 * Code-behind for a two-step page: the user first enters a container code, then picks a forwarder
 * from a list fetched from the backend, and a proceed action then creates or updates a full export
 * mission. All state lives in the DischargeFullPageModel binding context. The handlers switch its
 * cover, arrow and activity flags to move between the steps. The forwarder fetch fills
 * ForwarderList and a name-only filtered copy, which the entry text then narrows. Returning to
 * step one clears every forwarder field, so the next fetch and selection start empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Draleto.Common.Mobile.Code;
using Draleto.Common.Mobile.Helpers;
using Draleto.Common.Mobile.Interface;
using DRALETO.Localization.DRIVER;
using DRALETO.Localization.Service.Const;
using DRALETO.Mobile.Trasportatori.Code;
using DRALETO.Mobile.Trasportatori.DTO;
using DRALETO.Mobile.Trasportatori.Helpers;
using DRALETO.Mobile.Trasportatori.ViewModels;
using DRALETO.TAS.DB2AccessService.Core.ResponseObj;
using DRALETO.TAS.DB2AccessService.Core.ResponseTypes;
using DRALETO.TAS.OracleBackEndService.Core.Enum;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace DRALETO.Mobile.Trasportatori.Views.Tas
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DischargeFullPage : ContentPage
    {
        /// <summary>
        /// Yields null when BindingContext is not a DischargeFullPageModel; Entry_TextChanged is
        /// the one handler that checks for that.
        /// </summary>
        private DischargeFullPageModel ctx => this.BindingContext as DischargeFullPageModel;

        public DischargeFullPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing ()
        {
            base.OnAppearing ();
            // Applied on every appearance, so the page content keeps within the iOS safe-area
            // insets.
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea (On<iOS> (), true);
        }

        private async void OnStep2Tapped(object sender, EventArgs e)
        {
		    // The forwarder request is sent only after a container code exists; otherwise the user
		    // gets a localized error alert and the flags stay as they were.
		    if (!string.IsNullOrEmpty(ctx.CodContainer))
		    {
                ctx.CoverStep1Visibility = true;

                ctx.CoverStep2Visibility = false;

                ctx.Arrow1Visibility = true;

                ctx.ActivityVisibility = true;

                // The token comes from the platform key store through the dependency service, and
                // HttpHelper.GET reports back through OnSuccessGetForwarder or OnFail.
                string sToken = DependencyService.Get<IDependecyServices>().GetValueForKey("TOKEN", TypeCode.String) as string;
                // ForwarderQuery is appended to the URL as the last path segment.
                await HttpHelper.GET<ForwarderResponse, DRIVERLocalizationKeys>(this, GlobalObs.BaseUrl + "TASOracle/GetForwarder/" + ctx.ForwarderQuery, sToken, OnSuccessGetForwarder, OnFail);

                ctx.ActivityVisibility = false;
            }
            else
            {
			    await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ERRORE), LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.MANCANZACONTAINERCOD), LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));
            }
        }

        private Task OnSuccessGetForwarder(ForwarderResponse obj)
        {
            // A null or empty Value leaves both lists and the list height unchanged.
            if (obj.Value != null && obj.Value.Any())
            {
                // Results are appended to the current ForwarderList. OnStep1Tapped is what resets
                // it to an empty list.
                foreach (var item in obj.Value.ToList())
                {
                    ctx.ForwarderList.Add(new Forwarder() { ForwarderCode = item.ForwarderCode, ForwarderName = item.ForwarderName.Trim(), ForwarderPiva = item.ForwarderPiva });
                }
                // The filtered list holds names only. Its height is the count times RowHeigth:
                // five forwarders with a RowHeigth of 40 give 200.
                List<ForwarderElement> tmpList = new List<ForwarderElement>();
                ctx.ForwarderList.ForEach(item =>
                {
                    tmpList.Add(new ForwarderElement()
                    {
                        ForwarderName = item.ForwarderName
                    });
                });
                ctx.ForwarderListFiltered = tmpList;
                ctx.HeightList = tmpList.Count() * ctx.RowHeigth;
            }
            return Task.CompletedTask;
        }

        private async Task OnFail(string exMessage)
        {
			// exMessage is not shown; every failure produces the same localized alert.
			await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ERRORE), LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ASSENZASERVIZI), LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));
        }

        private void OnStep1Tapped(object sender, EventArgs e)
        {
            // Reverses the flags set in OnStep2Tapped and clears the selected forwarder, so
            // proceeding afterwards cannot reuse a choice from an earlier fetch.
            ctx.CoverStep1Visibility = false;

            ctx.CoverStep2Visibility = true;

            ctx.Arrow1Visibility = false;

            ctx.ForwarderList = new List<Forwarder>();

            ctx.ForwarderName = String.Empty;

            ctx.ForwarderListFiltered = null;

            ctx.ForwarderSelected = null;

            ctx.CodSpedizioniere = null;
        }

        private void Prosegui_Tapped(object sender, EventArgs e)
        {
			NoMultipleButtonClickHandler.ButtonTaskHandler (sender, e, async () => {
				// While CoverStep2Visibility is true, proceeding acts like tapping step 2.
				// Otherwise a forwarder must be selected before the mission is sent.
				if (ctx.CoverStep2Visibility == true)
				{
					if (!string.IsNullOrEmpty(ctx.CodContainer))
					{
						// OnStep2Tapped is async void, so this call is not awaited and the wrapped
						// task ends before the fetch finishes.
						this.OnStep2Tapped(sender, e);
					}
					else
					{
						await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ERRORE), LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.MANCANZACONTAINERCOD), LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));
					}
				}
				else if (ctx.ForwarderSelected != null)
				{
					NavigationHelper.SaveInstancePage<DischargeFullPage>(this);
					ctx.ActivityVisibility = true;
					// The whole model is passed along with the EXPORT and FULL values, so the
					// mission is built from the page's current fields.
					await MissionHelper.CreateUpdateMission(this, ctx, ImportExportEnum.EXPORT, FullEmptyEnum.FULL);
					ctx.ActivityVisibility = false;
				}
				else
				{
					await DisplayAlert(LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.ERRORE), LocalizationHelper<DRIVERLocalizationKeys>.GetString(DRIVERLocalizationKeys.MANCANZASPEDIZIONIERE), LocalizationHelper<DRIVERLocalizationKeys>.GetString(BaseMobileLocalizationKeys<DRIVERLocalizationKeys>.OK));
				}
			});
        }

        private void Entry_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (ctx != null)
            {
                if (ctx.ForwarderList != null)
                {
                    List<ForwarderElement> tmpList = new List<ForwarderElement>();
                    // String.Contains is ordinal and case-sensitive, so "ALFA" matches "LF" but
                    // not "lf". An empty ForwarderName matches every entry.
                    ctx.ForwarderList.Where(t => t.ForwarderName.Contains(ctx.ForwarderName)).ToList().ForEach(item => {
                        tmpList.Add(new ForwarderElement()
                        {
                            ForwarderName = item.ForwarderName
                        });
                    });
                    ctx.ForwarderListFiltered = tmpList;
                }
                // The clear-filter button is visible only while some filter text is present.
                ctx.DeleteBtnFilterVisibility = !String.IsNullOrEmpty(ctx.ForwarderName);
            }
        }

        private void DeleteFilter_Clicked(object sender, EventArgs e)
        {
            ctx.ForwarderName = String.Empty;
        }
    }
}
