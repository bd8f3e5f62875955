/*
 * Serializable counter row that stores its open and auto states as "1"/"0" strings and pairs them
 * with boolean views for code use.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class TC_SPORTELLIDTO
    {
        [DataMember]
        public Decimal SPORTELLO { get; set; }

        [DataMember]
        public String AUTO { get; set; }

        [DataMember]
        public String APERTO { get; set; }

        [DataMember]
        public String IP_SPORTELLO { get; set; }
        [DataMember]
        public String IP_IOT_DISPLAY { get; set; }
        [DataMember]
        public String URI_IOT_DISPLAY { get; set; }
        [DataMember]
        public String FORCE_UPDATE { get; set; }

        /// <summary>
        /// Reads true only when APERTO is exactly "1", so null, "0" or any other text reads false;
        /// setting it writes "1" or "0". Not a data member, so only APERTO is serialized.
        /// </summary>
        public Boolean APERTOBOOL
        {
            get { return this.APERTO == "1"; }
            set { this.APERTO = value ? "1" : "0"; }
        }

        /// <summary>
        /// Same mapping over AUTO: true only for "1", and the setter writes "1" or "0".
        /// </summary>
        public Boolean AUTOBOOL
        {
            get { return this.AUTO == "1"; }
            set { this.AUTO = value ? "1" : "0"; }
        }
    }
}
