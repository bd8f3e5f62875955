/*
 * Gives GetBookingCombinationInfo its return type by closing ResponseMessage over a sequence of
 * BookingInfo.
 */
namespace DRALETO.TAS.DB2AccessService.Core.ResponseTypes
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using DRALETO.TAS.DB2AccessService.Core.ResponseObj;
    using Draleto.Common.Service;

    [DataContract]
    public class BookingInfoResponse : ResponseMessage<IEnumerable<BookingInfo>>
    {
        /// <summary>
        /// The class declares no members of its own, so everything it carries comes from the base
        /// type.
        /// </summary>
        public BookingInfoResponse() { }
    }
}
