/*
 * Describes one booking combination returned by GetBookingCombinationInfo, as an element of the
 * sequence that BookingInfoResponse carries.
 */
namespace DRALETO.TAS.DB2AccessService.Core.ResponseObj
{
    using System.Runtime.Serialization;

    [DataContract]
    public class BookingInfo
    {
        [DataMember]
        public string CombinationType { get; set; }

        [DataMember]
        public decimal Height { get; set; }

        [DataMember]
        public int Quantity { get; set; }

        /// <summary>
        /// The property name is also the serialized member name, so renaming it changes the
        /// contract that existing clients see.
        /// </summary>
        [DataMember]
        public decimal Lenght { get; set; }

        [DataMember]
        public string ContainerType { get; set; }

        [DataMember]
        public string ISO { get; set; }
    }
}
