/*
 * Describes one configuration entry for the application named by TAPPCONFIG, holding its code,
 * typed default value, description and flags.
 */
namespace DRALETO.Configuration.Service.Const
{
    public class ConfigurationDefinition<TAPPCONFIG, TVALUE> 
        where TAPPCONFIG : IApplicationConfiguration, new()
    {
        public string Code { get; set; }
        public bool Private { get; set; }
        public string ApplicationCode
        {
            get
            {
                var instance = new TAPPCONFIG();
                return instance.ApplicationCode;
            }
        }
        public TVALUE DefaultValue { get; set; }
        public string Description { get; set; }
        public bool AllowAutoGeneration { get; set; }
        public bool CacheAllowed { get; set; } = true;
        public string LocalCacheCode
        {
            get
            {
                // The local cache key joins the application code and the entry code with an
                // underscore. For example, application "APP" and code "X" give "APP_X".
                return $"{ApplicationCode}_{Code}";
            }
        }
    }
}
