/*
 * Data contract for one vessel voyage in the list returned by GetImportVasselInformation, with a
 * VASSELSTATUS value and a percentage.
 */
using System;
using System.Runtime.Serialization;

using DRALETO.TAS.OracleBackEndService.Core.Enum;

namespace DRALETO.TAS.OracleBackEndService.Core.News.ResponseObj
{
    [DataContract]
    public class ImportVasselInfo
    {
        [DataMember]
        public string VasselName { get; set; }

        [DataMember]
        public string VoyageCode { get; set; }

        /// <summary>
        /// Nullable, unlike LastUpdate, so a missing value can be sent as null.
        /// </summary>
        [DataMember]
        public DateTime? Rimp { get; set; }
                
        [DataMember]
        public VASSELSTATUS Status { get; set; }

        /// <summary>
        /// Kept as a string, not a numeric type.
        /// </summary>
        [DataMember]
        public string Perc { get; set; }

        [DataMember]
        public DateTime LastUpdate { get; set; }
    }
}
