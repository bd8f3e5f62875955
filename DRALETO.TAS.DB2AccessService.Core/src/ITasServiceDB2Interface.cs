namespace DRALETO.TAS.DB2AccessService.Core
{
    using System.ServiceModel;

    using DRALETO.TAS.DB2AccessService.Core.ResponseTypes;

    /// <summary>
    /// TAS DB2 serivice definition
    /// </summary>
    [ServiceContract]
    public interface ITasServiceDB2Interface
    {
        /// <summary>
        /// Servizio restituisce le info di uno spedizioniere
        /// </summary>
        /// <param name="fullNameQuery"></param>
        /// <returns></returns>
        [OperationContract]
        ForwarderResponse GetForwarder(string fullNameQuery);

        /// <summary>
        /// Servizio restituisce le info di una booking
        /// </summary>
        /// <param name="bookingReference"></param>
        /// <returns></returns>
        [OperationContract]
        BookingInfoResponse GetBookingCombinationInfo(string bookingReference);
    }
}
