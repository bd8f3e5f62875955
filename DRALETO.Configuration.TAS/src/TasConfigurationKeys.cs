using DRALETO.Configuration.Service.Const;

namespace DRALETO.Configuration.TAS
{
    /// <summary>
    /// Holds the settings of the terminal appointment system shared with the apps. Each static
    /// property builds a definition whose Code is the stored setting name.
    /// </summary>
    public class TasConfigurationKeys : IApplicationConfiguration
    {
        public static ConfigurationDefinition<TasConfigurationKeys, double> MAX_KM_FOR_GPS_FOR_INTERCHANGE
        {
            get
            {
                return new DRALETO.Configuration.Service.Const.ConfigurationDefinition<TasConfigurationKeys, double>()
                {
                    Code = "MAX_KM_FOR_GPS_FOR_INTERCHANGE",
                    DefaultValue = 300,
                    Description = "Km massimi di distanza dal terminal per completare una missione",
                    Private = false,
                    AllowAutoGeneration = true
                };
            }
        }

        public string ApplicationCode { get { return "TAS"; } }
    }
}
