/*
 * Data contract for one active vessel voyage in the list returned by GetActiveVasselInformation.
 * Besides name and voyage code it carries six nullable timestamps, each initialized to null, and a
 * ToString that prints every member.
 */
using System;
using System.Runtime.Serialization;


namespace DRALETO.TAS.OracleBackEndService.Core.News.ResponseObj
{
    [DataContract]
    public class OpenVasselInfo
    {
        [DataMember]
        public string VasselName { get; set; }

        [DataMember]
        public string VoyageCode { get; set; }

        [DataMember]
        public DateTime? Eta { get; set; } = null;
        
        [DataMember]        
        public DateTime? YCT { get; set; } = null;
        
        [DataMember]
        public DateTime? YOT { get; set; } = null;
        
        [DataMember]
        public DateTime? ChiusuraDoganale { get; set; } = null;

        [DataMember]
        public DateTime? YOT_Reefer { get; set; } = null;

        [DataMember]
        public DateTime? YOT_IMO { get; set; } = null;


        /// <summary>
        /// Prints each member as Name: [value], joined by dashes; a null date prints as empty
        /// brackets, e.g. Eta: [].
        /// </summary>
        public override string ToString()
        {
            return $"VasselName: [{VasselName}] - VoyageCode: [{VoyageCode}] - Eta: [{Eta}] - YCT: [{YCT}] - " +
                   $"YOT: [{YOT}] - ChiusuraDoganale: [{ChiusuraDoganale}] - YOT_Reefer: [{YOT_Reefer}] - YOT_IMO: [{YOT_IMO}] -";
        }
    }
}
