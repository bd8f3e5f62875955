namespace DRALETO.TAS.DB2AccessService.Core
{
    using System.ServiceModel;

    using DRALETO.TAS.DB2AccessService.Core.ResponseTypes;
    using Draleto.Common.Service;

    /// <summary>
    /// TAS DB2 private serivice definition
    /// </summary>
    [ServiceContract]
    public interface ITasPrivateServiceDB2Interface : ITasServiceDB2Interface
    {
        /// <summary>
        /// Test service
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        bool IsAlive();

        /// <summary>
        /// Servizio restituisce le info del container per un IMPORT PIENO
        /// </summary>
        /// <param name="containerCode"></param>
        /// <returns></returns>
        [OperationContract]
        ContainerInfoResponse GetContainerInfoForFullImport(string containerCode);

        /// <summary>
        /// Servizio restituisce le info del container per un EXPORT
        /// </summary>
        /// <param name="containerCode"></param>
        /// <returns></returns>
        [OperationContract]
        ContainerInfoResponse GetContainerInfoForExport(string containerCode);

        /// <summary>
        /// Servizio restituisce le info del container per un IMPORT VUOTO
        /// </summary>
        /// <param name="containerCode"></param>
        /// <returns></returns>
        [OperationContract]
        ContainerInfoResponse GetContainerInfoForEmptyImport(string containerCode);

        /// <summary>
        /// Recupera la destinazione del container per uscita del container dal terminal
        /// </summary>
        /// <param name="codContainer"></param>
        /// <returns></returns>
        [OperationContract]
        StringResponse GetContainerArea(string codContainer);

        /// <summary>
        /// Servizio restituisce la data di RIMP del container
        /// </summary>
        /// <param name="containerCode"></param>
        /// <returns></returns>
        [OperationContract]
        DateTimeReturnMessage GetContainerRimp(string containerCode);

        /// <summary>
        /// Servizio restituisce la data di Year Of Test del container
        /// </summary>
        /// <param name="containerCode"></param>
        /// <returns></returns>
        [OperationContract]
        DateTimeReturnMessage GetContainerYOT(string containerCode);

        /// <summary>
        /// Servizio restituisce le info di esclusione del container
        /// </summary>
        /// <param name="containerCode"></param>
        /// <returns></returns>
        [OperationContract]
        ContainerExclusionPropertiesResponse GetContainerExclusionProperties(string containerCode);
    }
}
