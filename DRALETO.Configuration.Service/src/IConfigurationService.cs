/*
 * WCF service contract for reading and updating application settings and per-user profile values,
 * and for managing mobile configuration records. Every lookup is keyed by application code; mobile
 * records are also keyed by platform and version.
 */
using System.Collections.Generic;
using System.ServiceModel;
using DRALETO.Configuration.Service;
using DRALETO.Configuration.Service.DTO;
using Draleto.Common;
using Draleto.Common.Service;

namespace DRALETO.Configuration.Service
{
    [ServiceContract]
    public interface IConfigurationService : IBaseService
    {
        [OperationContract]
        void UpdateSettingValue(SystemSettingDTO systemSetting);

        [OperationContract]
        List<SystemSettingDTO> GetSettings(string applicationCode);

        /// <summary>
        /// Takes the setting code first and the application code second, the opposite order to
        /// GetProfile.
        /// </summary>
        [OperationContract]
        SystemSettingDTO GetSetting(string settingCode, string applicationCode);

        /// <summary>
        /// Returns a list, because ProfileInfoDTO carries its own Code, so one user and profile
        /// type can match several entries.
        /// </summary>
        [OperationContract]
        List<ProfileInfoDTO> GetProfile(string applicationCode, string userId, string profileTypeCode);

        [OperationContract]
        void UpdateProfile(ProfileInfoDTO profileValue);
		
		//Operations for MobileRawConfig
		[OperationContract]
		BoolResponse UpdateMobileRawConfig(MobileRawConfigDTO newMobileRawConfigDTO );
		
		/// <summary>
		/// Insert returns a DTO, while update and delete report their outcome through BoolResponse.
		/// </summary>
		[OperationContract]
		MobileRawConfigDTO InsertMobileRawConfig(MobileRawConfigDTO mobileRawConfigDTO);
		
		[OperationContract]
		BoolResponse DeleteMobileRawConfig(string applicationCode, string platform, string version);
		
		[OperationContract]
		List<MobileRawConfigDTO> GetAllActiveMobileRawConfig(string applicationCode);
		
		[OperationContract]
		MobileRawConfigDTO GetMobileRawConfig(string applicationCode, string platform, string version);
    }
}
