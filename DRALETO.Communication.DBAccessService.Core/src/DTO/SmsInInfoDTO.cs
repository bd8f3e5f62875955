/*
 * Data contract for one received SMS, holding its Id, cell number, text and the time it was
 * received, as GetSmsIn returns it.
 */
using System; 
using System.Runtime.Serialization;

namespace DRALETO.Communication.DBAccessService.Core.DTO
{
    [Serializable]
    [DataContract]
    public class SmsInInfoDTO
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string CellNum { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public DateTime ReceinvingTimestamp { get; set; }
    }
}
