/*
 * Serializable cycle row whose ENABLED and priority ids are decimals and whose AUTOMAN values are
 * strings.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class TC_TRUCK_COUNTER_ACTIVEDTO
    {
        [DataMember]
        public string CYCLE_CODE { get; set; }
        /// <summary>
        /// A decimal rather than a bool, so callers must compare the number themselves.
        /// </summary>
        [DataMember]
        public decimal ENABLED { get; set; }
        [DataMember]
        public string DES_CODE { get; set; }
        [DataMember]
        public string AUTOMAN { get; set; }
        [DataMember]
        public decimal PRIORITY_LEVEL_ID { get; set; }
        [DataMember]
        public string NDV_AUTOMAN { get; set; }
        [DataMember]
        public decimal NDV_PRIORITY_LEVEL_ID { get; set; }
    }
}
