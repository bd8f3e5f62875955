/*
 * WCF service contract with a liveness check and two deletions, by decimal sequence or license
 * plate, both returning DeleteByTruckIdResponse.
 */
using System;
using System.ServiceModel;

namespace Draleto.GateCycle.Core
{
    [ServiceContract]
    public interface IProcessPreavviso
    {
        #region ***** Test *****

        [OperationContract]
        bool IsAlive();
        #endregion

        #region ***** Action *****

        [OperationContract]
        DeleteByTruckIdResponse DeleteByTruckId(Decimal sequence);


        [OperationContract]
        DeleteByTruckIdResponse DeleteByLicensePlate(string licensePlate);
        #endregion
    }
}
