/*
 * Data contract for one timestamped log entry with a status string and a message.
 */
using System;
using System.Runtime.Serialization;

namespace DRALETO.TAS.OracleBackEndService.Core.ResponseObj
{
    [Serializable]
    [DataContract]
    public class StepLog
    {
        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}
