/*
 * Flags enumeration of checks with one power-of-two bit per member, from INPUT = 1 to
 * CHECKDATEACCETTAZIONE = 67108864 (2^26), and NONE = 0 for an empty set. The presets in
 * VerificaContainerChecksConfigs are ORs of these bits.
 */
using System;

namespace Welratix.Totem.VerificaContenitore.Core
{
    /// <summary>
    /// Because of the Flags attribute, ToString on a combined value lists member names, so INPUT |
    /// CHECKBADGE (17) prints "INPUT, CHECKBADGE".
    /// </summary>
    [Flags]
    public enum VerificaContainerChecksV2
    {
        NONE = 0,
        INPUT = 1,
        CHECKCONTAINERINFO = 2,
        CHECKGLOBALCONCEPT = 4,
        CHECKBOOKINGEXISTS = 8,
        CHECKBADGE = 16,
        CHECKOUTHNDL = 32,
        CHECKACTIVELICENCEPLATE = 64,
        CHECKCYCLEACTIVE = 128,
        CHECKTMSLOCK = 256,
        CHECKVGM = 512,
        CHECKATYARD = 1024,
        CHECKVALIDBKG = 2048,
        CHECKINHNDL = 4096,
        CHECKYCTYOT = 8192,
        CHECKIMOREFERCONDITION = 16384,
        CHECKRIMP = 32768,
        CHECKDOGANA = 65536,
        CHECKCSTB45 = 131072,
        CHECKORDERVALIDVUOTIQTA = 262144,
        CHECKCOMBINATION = 524288,
        CHECKSVINCOLOTELEMATICOPIN = 1048576,
        CHECKWEIGTH = 2097152,
        CHECKTYPECONTAINER = 4194304,
        CHECKCOMBINATIONCOMPLETE = 8388608,
        CHECKDRIVERLICENSE = 16777216,
        /// <summary>
        /// Among the presets in VerificaContainerChecksConfigs, only NDVCOMPLETE sets this bit.
        /// </summary>
        CHECKPIVAFORWARDER = 33554432,
        CHECKDATEACCETTAZIONE = 67108864,
    }
}
