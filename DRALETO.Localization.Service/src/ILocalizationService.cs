/*
 * WCF service contract for reading and writing localized strings: fetch all strings or one string
 * for a language and application, update one or many LocalizedStringDTO records, and list an
 * application's languages. It extends IBaseService.
 */
namespace DRALETO.Localization.Service
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using Draleto.Common;
    using DRALETO.Localization.Service.DTO;

    [ServiceContract]
    public interface ILocalizationService : IBaseService
    {
        [OperationContract]
        IEnumerable<LocalizedStringDTO> GetStrings(string langCode, string applicationCode);
        [OperationContract]
        LocalizedStringDTO GetString(string langCode, string stringCode, string applicationCode);
        [OperationContract]
        void UpdateString(LocalizedStringDTO value);
        [OperationContract]
        void UpdateStrings(IEnumerable<LocalizedStringDTO> values);
        [OperationContract]
        IEnumerable<LanguageDTO> GetLanguages(string applicationCode);
    }
}
