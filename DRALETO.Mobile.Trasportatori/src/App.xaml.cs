/*
 * Sets up the app. The constructor reads the stored TOKEN and BADGE values through the platform
 * dependency service and stores them as the logged user in GlobalObs before creating the main
 * page. OnStart then loads the localization strings for the current UI culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using Xamarin.Forms;
using Xamarin.Forms.Internals;

using Draleto.Common.Mobile.Code;
using Draleto.Common.Mobile.Interface;
using DRALETO.Mobile.Trasportatori.Code;
using Draleto.Common.Mobile.Helpers;
using DRALETO.Localization.DRIVER;
using Draleto.Common.Mobile.Model;

namespace DRALETO.Mobile.Trasportatori
{
	public partial class App : Application
	{
		public static Dictionary<string, Page> pageInstanceDictionary = new Dictionary<string, Page>();
		internal static long maxLenghtFileLog = AppConst.MAXLENGHTFILELOG;

		public const string DnsServerName = "mobileapi.example";

		public static string RAWConfigurationApiURL = "https://mobileapi.example/RAWConfigurationApi/api/RAWConfiguration";

		public App()
		{
			// If a value is missing or is not a string, it becomes an empty string, so neither
			// field of the logged user is null.
			var loggedUserData = new DriverUserData()
			{
				AuthToken = DependencyService.Get<IDependecyServices>().GetValueForKey("TOKEN", TypeCode.String) as string ?? string.Empty,
				Matricola = DependencyService.Get<IDependecyServices>().GetValueForKey("BADGE", TypeCode.String) as string ?? string.Empty
			};

			GlobalObs.LoggedUser = loggedUserData;
			MainPage = new NavigationPage(new Views.MainPage(false));
			InitializeComponent();
		}

		/// <summary>
		/// Because OnStart is async void, control goes back to the framework at the await, so the
		/// first page can appear before the strings finish loading.
		/// </summary>
		protected async override void OnStart()
		{
			// lettura liste di localizzazione
			await LocalizationHelper<DRIVERLocalizationKeys>.LoadStrings(CultureInfo.CurrentUICulture.Name);
		}

		protected override void OnSleep()
		{
		}

		protected override void OnResume()
		{
		}
	}
}
