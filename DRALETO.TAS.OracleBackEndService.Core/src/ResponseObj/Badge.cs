/*
 * Data contract for a badge holder, returned singly by GetPersonInfoByBadgeId and as a collection
 * by GetBadgeByCompanyCode. Only DataMember properties are serialized by the
 * DataContractSerializer.
 */
using System;
using System.Runtime.Serialization;
using DRALETO.TAS.OracleBackEndService.Core.Base;

namespace DRALETO.TAS.OracleBackEndService.Core.ResponseObj
{
    [Serializable]
    [DataContract]
    public class Badge : ResponseWithIdObj
    {
        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string SurName { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string DrivingLicence { get; set; }

        [DataMember]
        public string MobileNumber { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }
    }
}
