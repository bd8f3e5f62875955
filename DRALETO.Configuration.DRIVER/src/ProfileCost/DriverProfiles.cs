/*
 * Defines two profile types for the DRIVER application, one for a transport company and one for a
 * driver, along with the settings bound to each. Each ProfileMasterDefinition names its owner
 * class, the profile class it applies to and its value type. Its ProfileType points at one of the
 * two shared static profile instances.
 */
using DRALETO.Configuration.Service.Const;
using DRALETO.Configuration.Service.Const.ProfileCost;

namespace DRALETO.Configuration.DRIVER.ProfileCost
{
     public class MCOMPANYProfile : BaseProfile<DRIVERProfiles>, IProfileType<DRIVERProfiles>
     {
        public string CODE => "COMPANY";

        public string DESCRIPTION => "Profilo ditta autotrasporto";
    }
    public class DRIVERProfile : BaseProfile<DRIVERProfiles>, IProfileType<DRIVERProfiles>
    {
        public string CODE => "DRIVER";

        public string DESCRIPTION => "Profilo Trasportatore";
    }

    public class DRIVERProfiles: IApplicationConfiguration
    {
        /// <summary>
        /// These are static fields, not expression-bodied properties, so each one is created once.
        /// Every definition read below returns a new object that still references one of these same
        /// two instances.
        /// </summary>
        public static DRIVERProfile GENERIC = new DRIVERProfile();
        public static MCOMPANYProfile COMPANY = new MCOMPANYProfile();

        public string ApplicationCode => "DRIVER";

        #region MCOMPANY profile stuff

        /// <summary>
        /// The profile class in the generic argument and the instance assigned to ProfileType must
        /// agree. Here both are the company profile.
        /// </summary>
        public static ProfileMasterDefinition<DRIVERProfiles, MCOMPANYProfile, bool> MOBILE_SESSION_TAS => new ProfileMasterDefinition<DRIVERProfiles, MCOMPANYProfile, bool>
        {
            Code = "MOBILE_SESSION_TAS",
            DefaultValue = false,
            ProfileType = COMPANY,
            Description = "IDENTIFCA SE ABILITARE IL PULSANTE TAS SULL'APP"
        };

        public static ProfileMasterDefinition<DRIVERProfiles, MCOMPANYProfile, bool> MOBILE_TAS_RO => new ProfileMasterDefinition<DRIVERProfiles, MCOMPANYProfile, bool>
        {
            Code = "MOBILE_TAS_RO",
            DefaultValue = false,
            ProfileType = COMPANY,
            Description = "IDENTIFICA SE GLI UTENTI DELLA COMPANY POSSONO MODIFICARE I DATI DELLE PRENOTAZIONI"
        };
        #endregion

        #region USER profile stuff

        /// <summary>
        /// 43200 minutes is 720 hours, which is 30 days of token validity by default for the driver
        /// profile.
        /// </summary>
        public static ProfileMasterDefinition<DRIVERProfiles, DRIVERProfile, int> TOKEN_MINUTES_LIFE_TIME => new ProfileMasterDefinition<DRIVERProfiles, DRIVERProfile, int>
        {
            Code = "TOKEN_MINUTES_LIFE_TIME",
            DefaultValue = 43200,
            ProfileType = GENERIC,
            Description = "TEMPO DI VALIDITÀ DEL TOKEN IN MINUTI"
        };

        #endregion
    }
}
