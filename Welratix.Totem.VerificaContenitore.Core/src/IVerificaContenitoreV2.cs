/*
 * WCF service contract of six operations that all return VerificaPreavvisoResult. Five of them
 * take one request DTO type and a VerificaContainerChecksV2 flag set, such as a preset from
 * VerificaContainerChecksConfigs. VerificaMissionQuantity takes only a sequence of strings.
 */
using Welratix.Totem.VerificaContenitore.Core.DTO;
namespace Welratix.Totem.VerificaContenitore.Core
{
    using System.Collections.Generic;
    using System.ServiceModel;

    [ServiceContract]
    public interface IVerificaContenitoreV2
    {
        [OperationContract]
        VerificaPreavvisoResult VerificaMissionQuantity(IEnumerable<string> infoToCheck);

        [OperationContract]
        VerificaPreavvisoResult VerificaImportFull(ImportFullInfoDTO infoToCheck, VerificaContainerChecksV2 checks);

        [OperationContract]
        VerificaPreavvisoResult VerificaExportFull(ExportFullInfoDTO infoToCheck, VerificaContainerChecksV2 checks);

        [OperationContract]
        VerificaPreavvisoResult VerificaImportEmpty(ImportEmptyInfoDTO infoToCheck, VerificaContainerChecksV2 checks);

        /// <summary>
        /// The only operation whose DTO carries no container code. Its request is validated through
        /// Booking, ContainerType, ContainerLenght, ContainerHeight and Quantity instead.
        /// </summary>
        [OperationContract]
        VerificaPreavvisoResult VerificaImportEmptyQta(ImportEmptyQTAInfoDTO infoToCheck, VerificaContainerChecksV2 checks);

        [OperationContract]
        VerificaPreavvisoResult VerificaExportEmpty(ExportEmptyInfoDTO infoToCheck, VerificaContainerChecksV2 checks);
    }
}
