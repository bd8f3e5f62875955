/*
 * Declares the WCF service contract ICtcsAccess, plus a log severity enum and a logging delegate
 * that sit beside it in the same namespace. Every method of the interface carries
 * [OperationContract], so each one is exposed as a service operation. Apart from IsAlive, which
 * returns a bare bool, results come back wrapped in message types from the DTO and DTO.Returns
 * namespaces rather than as raw values, and callers read the payload from that wrapper. The
 * interface holds no state and imposes no call order of its own, though some operations take
 * values that others return.
 */
using System;
using System.ServiceModel;
using Draleto.Totem.CTCSAccessService.Core.DTO;
using Draleto.Totem.CTCSAccessService.Core.DTO.Returns;
using Draleto.Totem.CTCSAccessService.Core.Enum;

namespace Draleto.Totem.CTCSAccessService.Core
{
    /// <summary>
    /// Severity passed to LogMessage; members have implicit values 0, 1 and 2, and WANR is used as
    /// spelled.
    /// </summary>
    public enum MessageType
    {
        ERROR,
        INFO,
        WANR
    }
    /// <summary>
    /// Callback shape for logging: ex defaults to null, so a caller can log a message without
    /// supplying an exception.
    /// </summary>
    public delegate void LogMessage(string message, MessageType type, Exception ex = null);

    /// <summary>
    /// ServiceContract sets no Name or Namespace, so WCF derives the contract name from the
    /// interface name.
    /// </summary>
    [ServiceContract]
    public interface ICtcsAccess
    {
        /// <summary>
        /// Returns a bare bool, unlike the wrapped results of the other operations, so it carries
        /// no extra payload.
        /// </summary>
        [OperationContract]
        bool IsAlive();

        #region APP

        #region GENERALE

        [OperationContract]
        BooleanReturnMessage ExistsCompanyCode(string truckCompCode);

        [OperationContract]
        IntReturnMessage CurrentActiveTrucksGateInCount();

        [OperationContract]
        ActiveTruckListReturnMessage CurrentActiveTrucks();

        [OperationContract]
        IntReturnMessage CurrentActiveTrucksCount();

        [OperationContract]
        StringReturnMessage CheckPatente(string patente);
        #endregion

        #region GATEIN
        [OperationContract]
        BooleanReturnMessage CheckVGM(string codContainer);

        [OperationContract]
        DatetimeReturnMessage GetRimp(string containerCode);

        [OperationContract]
        BooleanReturnMessage IsRitirabileCustomBlock(string codContainer);

        [OperationContract]
        ForwardersReturnMessage GetForwarders();

        [OperationContract]
        ForwarderReturnMessage GetForwarder(string codForwarder);

        /// <summary>
        /// [Obsolete] only raises compiler warnings for code that calls this member; the operation
        /// stays in the WCF contract and is still served.
        /// </summary>
        [OperationContract]
        [Obsolete]
        ContainerReturnMessage GetContainerInfoFromOrder(string codContainer);

        /// <summary>
        /// This and the next three siblings return the same ContainerReturnMessage shape and differ
        /// only by flow (export empty, export full, import empty, full import), so the caller
        /// chooses the flow by picking the method, not by passing a flag.
        /// </summary>
        [OperationContract]
        ContainerReturnMessage GetContainerInfoForExportEmpty(string codContainer);

        [OperationContract]
        ContainerReturnMessage GetContainerInfoForExportFull(string codContainer);
        
        [OperationContract]
        ContainerReturnMessage GetContainerInfoForImportEmpty(string codContainer);
        
        [OperationContract]
        ContainerReturnMessage GetContainerInfoFromOrderForFullImport(string codContainer);
        
        [OperationContract]
        StringReturnMessage GetVassel(string codContainer);

        [OperationContract]
        StringReturnMessage GetVoyage(string codContainer);

        /// <summary>
        /// Parameters come in the order voyage, then vassel, the reverse of the GetVassel and
        /// GetVoyage declarations above, so values fetched from those two must be passed swapped.
        /// </summary>
        [OperationContract]
        YCTYOTReturnMessage GetYOTandYCT(string voyage, string vassel);

        [OperationContract]
        ExportContainerDataReturnMessage GetExportDetails(string codContainer);

        [OperationContract]
        StringsReturnMessage GetLockedArea();

        [OperationContract]
        MacroAreasInfoDataReturnMessage GetLockedAreaExt();

        [OperationContract]
        StringReturnMessage GetContainerArea(string codContainer);

        [OperationContract]
        StringReturnMessage ControlTCByDescr(string truckComp);

        [OperationContract]
        BooleanReturnMessage IsTruckIdActive(string targa);

        [OperationContract]
        StringReturnMessage GetDeliveryOrder(string containerCode);

        [OperationContract]
        StringReturnMessage GetBookingFromContainerCodeForImportEmpty(string containerCode);

        [OperationContract]
        StringReturnMessage GetMTIFromContainerCodeForExportEmpty(string containerCode);

        [OperationContract]
        StringReturnMessage GetBookingFromContainerCodeForExportFull(string containerCode);

        [OperationContract]
        BooleanReturnMessage IsIMOByContainer(string containerCode);

        [OperationContract]
        BooleanReturnMessage IsReferByContainer(string containerCode);

        /// <summary>
        /// Takes a whole ContainerDTO instead of a container code like the neighbouring lookups, so
        /// the caller must build the DTO before calling.
        /// </summary>
        [OperationContract]
        DecimalReturnMessage GetMaxWeightByContainer(ContainerDTO container);

        [OperationContract]
        DecimalReturnMessage GetTareByContainer(ContainerDTO container);

        [OperationContract]
        OutHandlingsReturnMessage GetOutHndlContainer(string containerCode);

        [OperationContract]
        InHandlingsReturnMessage GetInHndlContainer(string containerCode);
        [OperationContract]
        IntReturnMessage GetInDSOHndlContainer(string containerCode);
        [OperationContract]
        ImportContainerDataReturnMessage GetImportDetails(string container);

        [OperationContract]
        BooleanReturnMessage IsAtField(string containerCode);

        [OperationContract]
        BooleanReturnMessage ExistOrderForEmptyExport(string booking, string containerCode);

        [OperationContract]
        BooleanReturnMessage ExistOrderForEmptyImport(string booking, string containerCode);

        [OperationContract]
        BooleanReturnMessage ExistOrderForFullExport(string booking, string containerCode);

        /// <summary>
        /// Takes a document number (numDocumento) where the other three ExistOrder operations take
        /// a booking; all four pair it with the container code.
        /// </summary>
        [OperationContract]
        BooleanReturnMessage ExistOrderForFullImport(string numDocumento, string containerCode);

        [OperationContract]
        StringReturnMessage GetContainerType(string containerCode, string numDocumento);

        /// <summary>
        /// Keyed on a decimal order id, as are GetClientCodeByOrderId and GetAllCombinazioni,
        /// whereas GetClientCodeByOrder further down takes a booking string.
        /// </summary>
        [OperationContract]
        StringReturnMessage GetOrder(decimal orderId);

        [OperationContract]
        StringReturnMessage GetClientCodeByOrderId(decimal orderId);

        [OperationContract]
        CombinationsReturnMessage GetAllCombinazioni(decimal orderId);

        [OperationContract]
        InHandlings2ReturnMessage GetInHandling2(string codContainer);

        /// <summary>
        /// Returns a DecimalReturnMessage, not a boolean; the MTI, BKG and FOT variants below
        /// insert the container code between the order and the client code, so argument order
        /// differs between them.
        /// </summary>
        [OperationContract]
        DecimalReturnMessage IsOrderValid(string order, string codCliente);

        [OperationContract]
        DecimalReturnMessage IsOrderValidMTI(string order, string codContainer, string codCliente);

        [OperationContract]
        DecimalReturnMessage IsOrderValidBKG(string order, string codContainer, string codCliente);
        
        [OperationContract]
        DecimalReturnMessage IsOrderValidFOT(string order, string codContainer, string codCliente);

        /// <summary>
        /// ISO-keyed lookups take the code as a string; GetContainerIsoFromContainerCode returns
        /// such a string from a container code, so its result can be fed into these.
        /// </summary>
        [OperationContract]
        DecimalReturnMessage GetTaraFromIso(string iso);
        [OperationContract]
        StringReturnMessage GetTypeFromIso(string iso);
        [OperationContract]
        DecimalReturnMessage GetContainerLengthFromIso(string iso);
        [OperationContract]
        DecimalReturnMessage GetContainerHeightFromIso(string iso);
        [OperationContract]
        StringReturnMessage GetContainerIsoFromContainerCode(string containerCode);
        [OperationContract]
        StringReturnMessage GetClientCodeByOrder(string booking);

        /// <summary>
        /// Takes a decimal HDID03 rather than a container code, so the caller must already hold
        /// that value.
        /// </summary>
        [OperationContract]
        ImoReferReturnMessage IsRitirabileByImoOrReferCondition(decimal HDID03);

        [OperationContract]
        BooleanReturnMessage GetRitirabileCSTB45(string codContainer);

        #endregion GATEIN

        #region APPLIANCE

        /// <summary>
        /// Despite the Is prefix, returns a ContainerStatusReturnMessage wrapper rather than a
        /// bool.
        /// </summary>
        [OperationContract]
        ContainerStatusReturnMessage IsContatinerEmpty(string codContainer);

        [OperationContract]
        InsertTargaReturnMessage ControlInserimentoTarga(string targa);

        [OperationContract]
        ContainerReturnMessage ControlInserimentoContenitore(string codContainer);

        /// <summary>
        /// Returns IntegerResposne, a wrapper type distinct from the IntReturnMessage used by other
        /// integer operations.
        /// </summary>
        [OperationContract]
        IntegerResposne NoDoubleBook(string order);
        #endregion
    
        #region COMBINAZIONI
        /// <summary>
        /// DimCycle is a plain int, while the other two parameters are strings.
        /// </summary>
        [OperationContract]
        GetCombBookedReturnMessage GetCombBooked(string combVuoto, string targa, int DimCycle);
        #endregion

        #region Settings
        /// <summary>
        /// Takes no input and returns a StringCollectionResponse, a wrapper outside the
        /// ReturnMessage family.
        /// </summary>
        [OperationContract]
        StringCollectionResponse GetCompaniesCode();
        #endregion
        #endregion

        /// <summary>
        /// The ForIntc operations spell out the DTO.Returns prefix on their return types, although
        /// the using directive above already makes it optional.
        /// </summary>
        [OperationContract]
        DTO.Returns.DriverDataReturnMessage GetDriverDataExtForIntc(string driverLicence);

        [OperationContract]
        DTO.Returns.PositionOnTruckMessage GetPositionOnTruckForIntc(string targa);

        [OperationContract]
        DTO.Returns.ExportCTCSInfoReturnMessage GetExportCTCSInfoForIntc(string codContainer, string bookingReference);

        /// <summary>
        /// Length and height arrive as strings here, unlike the DecimalReturnMessage results of
        /// GetContainerLengthFromIso and GetContainerHeightFromIso.
        /// </summary>
        [OperationContract]
        DTO.Returns.ImportQtaCTCSInfoReturnMessage GetImportQtaCTCSInfoForIntc(string lunghezza, string altezza, string containerType, string bookingReference);

        [OperationContract]
        DTO.Returns.ImportCTCSInfoReturnMessage GetImportCTCSInfoForIntc(string codContainer, string bookingReference);

        /// <summary>
        /// Requires a non-null callId Guid, as does the Reefer check below; only the export-empty
        /// IMO check declares Guid? and so accepts null.
        /// </summary>
        [OperationContract]
        BooleanReturnMessage GetIsIMOForExportFullByContainer(string codContainer, Guid callId);

        [OperationContract]
        BooleanReturnMessage GetIsReeferForExportFullByContainer(string codContainer, Guid callId);

        /// <summary>
        /// callId is Guid? here, so a caller may pass null, which the two export-full checks above
        /// do not allow.
        /// </summary>
        [OperationContract]
        BooleanReturnMessage GetIsIMOForExportEmptyByContainer(string codContainer, Guid? callId);

        [OperationContract]
        StringReturnMessage GetTiroForContainer(string containerCode);
    }
}
