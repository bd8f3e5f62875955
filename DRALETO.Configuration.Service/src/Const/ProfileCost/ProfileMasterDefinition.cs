/*
 * Describes a profile entry tied to a profile type, with a typed default value and a description.
 * Its application code comes from a new TAPPCONFIG on each read.
 */
namespace DRALETO.Configuration.Service.Const.ProfileCost
{
    public class ProfileMasterDefinition<TAPPCONFIG, TPROFILE, TVALUE>
        where TAPPCONFIG : IApplicationConfiguration, new()
        where TPROFILE : IProfileType<TAPPCONFIG>
    {
        public string Code { get; set; }
        public string ApplicationCode
        {
            get
            {
                var instance = new TAPPCONFIG();
                return instance.ApplicationCode;
            }
        }
        public TVALUE DefaultValue { get; set; }
        public TPROFILE ProfileType { get; set; }
        public string Description { get; set; }
    }
}
