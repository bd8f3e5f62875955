/*
 * Application codes, each equal to its own name, and two culture codes.
 */
namespace Draleto.Common.SystemConst
{
	public class WelratixConst
	{
		public const string APPLICATIONCODE_TMS = "TMS";
		public const string APPLICATIONCODE_ROSTER = "ROSTER";
		public const string APPLICATIONCODE_TOTEM = "TOTEM";
		public const string APPLICATIONCODE_DRIVER = "DRIVER";
		public const string APPLICATIONCODE_BACKOFFICEPANEL = "BACKOFFICEPANEL";
		public const string APPLICATIONCODE_OSO = "OSO";
		public const string APPLICATIONCODE_VTEBASE = "VTEBASE";
		public const string APPLICATIONCODE_TAS = "TAS";
		public const string APPLICATIONCODE_PWA = "PWA";
		public const string APPLICATIONCODE_CONTROLPANEL = "CONTROLPANEL";
		public const string APPLICATIONCODE_INTERNALRESTAPI = "INTERNALRESTAPI";
		public const string APPLICATIONCODE_FLEETMANAGER = "FLEETMANAGER";
		public const string APPLICATIONCODE_ALIVESERVICEMONITOR = "ALIVESERVICEMONITOR";

		/// <summary>
		/// Culture names in the form language-REGION.
		/// </summary>
		public static string ITA = "IT-IT";
		public static string ENG = "EN-GB";


	}
}
