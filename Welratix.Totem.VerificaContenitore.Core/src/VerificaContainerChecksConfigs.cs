/*
 * Named presets of VerificaContainerChecksV2, each built by OR-ing single flag bits into one
 * value. Several presets hold identical flags: EXECBOOKIN, ALL, TOTEMCOMPLETE, TOTEMCREATION and
 * TASCOMPLETE each combine the same 26 flags, which are every defined flag except NONE and
 * CHECKPIVAFORWARDER. The remaining presets are wider or narrower variants of that set, as noted
 * on each field. Membership is decided bit by bit, so the order in which flags are listed has no
 * effect, and listing a flag twice would not change the value.
 */
namespace Welratix.Totem.VerificaContenitore.Core
{
    /// <summary>
    /// Holds only public static fields, which the runtime initialises before first use. They are
    /// not const or readonly, so an assignment to any of them changes the value that every later
    /// reader sees in the process. EXECBOOKIN, the first field, sums to 100663295: the bits from 1
    /// through 16777216 give 33554431, plus CHECKDATEACCETTAZIONE at 67108864. The only bit it
    /// lacks is CHECKPIVAFORWARDER at 33554432, so (EXECBOOKIN &amp;
    /// VerificaContainerChecksV2.CHECKPIVAFORWARDER) equals NONE.
    /// </summary>
    public class VerificaContainerChecksConfigs
    {
        //Configurazioni di controlli V2.
        public static VerificaContainerChecksV2 EXECBOOKIN = VerificaContainerChecksV2.INPUT |
                                                  VerificaContainerChecksV2.CHECKCONTAINERINFO |
                                                  VerificaContainerChecksV2.CHECKGLOBALCONCEPT |
                                                  VerificaContainerChecksV2.CHECKBOOKINGEXISTS |
                                                  VerificaContainerChecksV2.CHECKBADGE |
                                                  VerificaContainerChecksV2.CHECKOUTHNDL |
                                                  VerificaContainerChecksV2.CHECKACTIVELICENCEPLATE |
                                                  VerificaContainerChecksV2.CHECKCYCLEACTIVE |
                                                  VerificaContainerChecksV2.CHECKTMSLOCK |
                                                  VerificaContainerChecksV2.CHECKVGM |
                                                  VerificaContainerChecksV2.CHECKATYARD |
                                                  VerificaContainerChecksV2.CHECKVALIDBKG |
                                                  VerificaContainerChecksV2.CHECKINHNDL |
                                                  VerificaContainerChecksV2.CHECKYCTYOT |
                                                  VerificaContainerChecksV2.CHECKIMOREFERCONDITION |
                                                  VerificaContainerChecksV2.CHECKRIMP |
                                                  VerificaContainerChecksV2.CHECKDOGANA |
                                                  VerificaContainerChecksV2.CHECKCSTB45 |
                                                  VerificaContainerChecksV2.CHECKORDERVALIDVUOTIQTA |
                                                  VerificaContainerChecksV2.CHECKCOMBINATION |
                                                  VerificaContainerChecksV2.CHECKSVINCOLOTELEMATICOPIN |
                                                  VerificaContainerChecksV2.CHECKWEIGTH |
                                                  VerificaContainerChecksV2.CHECKTYPECONTAINER |
                                                  VerificaContainerChecksV2.CHECKCOMBINATIONCOMPLETE |
                                                  VerificaContainerChecksV2.CHECKDRIVERLICENSE |
                                                  VerificaContainerChecksV2.CHECKDATEACCETTAZIONE;

        /// <summary>
        /// ALL holds exactly the flags of EXECBOOKIN, value 100663295, so ALL == EXECBOOKIN is
        /// true. CHECKPIVAFORWARDER is not among them, so HasFlag(CHECKPIVAFORWARDER) on ALL
        /// returns false, and code branching on that flag takes its unset path for ALL. The preset
        /// here that sets every defined flag is NDVCOMPLETE.
        /// </summary>
        public static VerificaContainerChecksV2 ALL = VerificaContainerChecksV2.INPUT |
                                            VerificaContainerChecksV2.CHECKCONTAINERINFO |
                                            VerificaContainerChecksV2.CHECKGLOBALCONCEPT |
                                            VerificaContainerChecksV2.CHECKBOOKINGEXISTS |
                                            VerificaContainerChecksV2.CHECKBADGE |
                                            VerificaContainerChecksV2.CHECKOUTHNDL |
                                            VerificaContainerChecksV2.CHECKACTIVELICENCEPLATE |
                                            VerificaContainerChecksV2.CHECKCYCLEACTIVE |
                                            VerificaContainerChecksV2.CHECKTMSLOCK |
                                            VerificaContainerChecksV2.CHECKVGM |
                                            VerificaContainerChecksV2.CHECKATYARD |
                                            VerificaContainerChecksV2.CHECKVALIDBKG |
                                            VerificaContainerChecksV2.CHECKINHNDL |
                                            VerificaContainerChecksV2.CHECKYCTYOT |
                                            VerificaContainerChecksV2.CHECKIMOREFERCONDITION |
                                            VerificaContainerChecksV2.CHECKRIMP |
                                            VerificaContainerChecksV2.CHECKDOGANA |
                                            VerificaContainerChecksV2.CHECKCSTB45 |
                                            VerificaContainerChecksV2.CHECKORDERVALIDVUOTIQTA |
                                            VerificaContainerChecksV2.CHECKCOMBINATION |
                                            VerificaContainerChecksV2.CHECKSVINCOLOTELEMATICOPIN |
                                             VerificaContainerChecksV2.CHECKWEIGTH |
                                             VerificaContainerChecksV2.CHECKTYPECONTAINER |
                                             VerificaContainerChecksV2.CHECKCOMBINATIONCOMPLETE |
                                             VerificaContainerChecksV2.CHECKDRIVERLICENSE |
                                             VerificaContainerChecksV2.CHECKDATEACCETTAZIONE;

        /// <summary>
        /// Sets all 27 defined flags, so its value is 2^27 - 1 = 134217727. It is the only preset
        /// in this class that includes CHECKPIVAFORWARDER, and it equals EXECBOOKIN |
        /// CHECKPIVAFORWARDER, that is 100663295 + 33554432. The value is a fixed OR of the listed
        /// names, not computed from the enum. A flag added to VerificaContainerChecksV2 later is
        /// therefore absent from this preset until it is also listed here.
        /// </summary>
        public static VerificaContainerChecksV2 NDVCOMPLETE = VerificaContainerChecksV2.INPUT |
                                           VerificaContainerChecksV2.CHECKCONTAINERINFO |
                                           VerificaContainerChecksV2.CHECKGLOBALCONCEPT |
                                           VerificaContainerChecksV2.CHECKBOOKINGEXISTS |
                                           VerificaContainerChecksV2.CHECKBADGE |
                                           VerificaContainerChecksV2.CHECKOUTHNDL |
                                           VerificaContainerChecksV2.CHECKACTIVELICENCEPLATE |
                                           VerificaContainerChecksV2.CHECKCYCLEACTIVE |
                                           VerificaContainerChecksV2.CHECKTMSLOCK |
                                           VerificaContainerChecksV2.CHECKVGM |
                                           VerificaContainerChecksV2.CHECKATYARD |
                                           VerificaContainerChecksV2.CHECKVALIDBKG |
                                           VerificaContainerChecksV2.CHECKINHNDL |
                                           VerificaContainerChecksV2.CHECKYCTYOT |
                                           VerificaContainerChecksV2.CHECKIMOREFERCONDITION |
                                           VerificaContainerChecksV2.CHECKRIMP |
                                           VerificaContainerChecksV2.CHECKDOGANA |
                                           VerificaContainerChecksV2.CHECKCSTB45 |
                                           VerificaContainerChecksV2.CHECKORDERVALIDVUOTIQTA |
                                           VerificaContainerChecksV2.CHECKCOMBINATION |
                                           VerificaContainerChecksV2.CHECKSVINCOLOTELEMATICOPIN |
                                           VerificaContainerChecksV2.CHECKWEIGTH |
                                           VerificaContainerChecksV2.CHECKTYPECONTAINER |
                                           VerificaContainerChecksV2.CHECKCOMBINATIONCOMPLETE |
                                           VerificaContainerChecksV2.CHECKDRIVERLICENSE |
                                           VerificaContainerChecksV2.CHECKPIVAFORWARDER |
                                           VerificaContainerChecksV2.CHECKDATEACCETTAZIONE;

        /// <summary>
        /// Same 26 flags and value 100663295 as EXECBOOKIN and ALL. Each preset is its own field
        /// with its own list, so editing one of these identical lists changes only that preset
        /// while the others keep their value. Compared with TOTEMCOMPLETENOLICPLATE below, this
        /// preset also sets CHECKACTIVELICENCEPLATE (64) and CHECKDRIVERLICENSE (16777216).
        /// </summary>
        public static VerificaContainerChecksV2 TOTEMCOMPLETE = VerificaContainerChecksV2.INPUT |
                                         VerificaContainerChecksV2.CHECKCONTAINERINFO |
                                         VerificaContainerChecksV2.CHECKGLOBALCONCEPT |
                                         VerificaContainerChecksV2.CHECKBOOKINGEXISTS |
                                         VerificaContainerChecksV2.CHECKBADGE |
                                         VerificaContainerChecksV2.CHECKOUTHNDL |
                                         VerificaContainerChecksV2.CHECKACTIVELICENCEPLATE |
                                         VerificaContainerChecksV2.CHECKCYCLEACTIVE |
                                         VerificaContainerChecksV2.CHECKTMSLOCK |
                                         VerificaContainerChecksV2.CHECKVGM |
                                         VerificaContainerChecksV2.CHECKATYARD |
                                         VerificaContainerChecksV2.CHECKVALIDBKG |
                                         VerificaContainerChecksV2.CHECKINHNDL |
                                         VerificaContainerChecksV2.CHECKYCTYOT |
                                         VerificaContainerChecksV2.CHECKIMOREFERCONDITION |
                                         VerificaContainerChecksV2.CHECKRIMP |
                                         VerificaContainerChecksV2.CHECKDOGANA |
                                         VerificaContainerChecksV2.CHECKCSTB45 |
                                         VerificaContainerChecksV2.CHECKORDERVALIDVUOTIQTA |
                                         VerificaContainerChecksV2.CHECKCOMBINATION |
                                         VerificaContainerChecksV2.CHECKSVINCOLOTELEMATICOPIN |
                                         VerificaContainerChecksV2.CHECKWEIGTH |
                                         VerificaContainerChecksV2.CHECKTYPECONTAINER |
                                         VerificaContainerChecksV2.CHECKCOMBINATIONCOMPLETE |
                                         VerificaContainerChecksV2.CHECKDRIVERLICENSE |
                                         VerificaContainerChecksV2.CHECKDATEACCETTAZIONE;

        /// <summary>
        /// Again the 26-flag set, value 100663295, so TOTEMCREATION == TOTEMCOMPLETE holds and
        /// either name yields identical flags. It keeps ten flags that TASCREATION and
        /// EPORTCREATION leave out: CHECKGLOBALCONCEPT, CHECKACTIVELICENCEPLATE, CHECKCYCLEACTIVE,
        /// CHECKTMSLOCK, CHECKYCTYOT, CHECKRIMP, CHECKDOGANA, CHECKSVINCOLOTELEMATICOPIN,
        /// CHECKWEIGTH and CHECKCOMBINATIONCOMPLETE.
        /// </summary>
        public static VerificaContainerChecksV2 TOTEMCREATION = VerificaContainerChecksV2.INPUT |
                                         VerificaContainerChecksV2.CHECKCONTAINERINFO |
                                         VerificaContainerChecksV2.CHECKGLOBALCONCEPT |
                                         VerificaContainerChecksV2.CHECKBOOKINGEXISTS |
                                         VerificaContainerChecksV2.CHECKBADGE |
                                         VerificaContainerChecksV2.CHECKOUTHNDL |
                                         VerificaContainerChecksV2.CHECKACTIVELICENCEPLATE |
                                         VerificaContainerChecksV2.CHECKCYCLEACTIVE |
                                         VerificaContainerChecksV2.CHECKTMSLOCK |
                                         VerificaContainerChecksV2.CHECKVGM |
                                         VerificaContainerChecksV2.CHECKATYARD |
                                         VerificaContainerChecksV2.CHECKVALIDBKG |
                                         VerificaContainerChecksV2.CHECKINHNDL |
                                         VerificaContainerChecksV2.CHECKYCTYOT |
                                         VerificaContainerChecksV2.CHECKIMOREFERCONDITION |
                                         VerificaContainerChecksV2.CHECKRIMP |
                                         VerificaContainerChecksV2.CHECKDOGANA |
                                         VerificaContainerChecksV2.CHECKCSTB45 |
                                         VerificaContainerChecksV2.CHECKORDERVALIDVUOTIQTA |
                                         VerificaContainerChecksV2.CHECKCOMBINATION |
                                         VerificaContainerChecksV2.CHECKSVINCOLOTELEMATICOPIN |
                                         VerificaContainerChecksV2.CHECKWEIGTH |
                                         VerificaContainerChecksV2.CHECKTYPECONTAINER |
                                         VerificaContainerChecksV2.CHECKCOMBINATIONCOMPLETE |
                                         VerificaContainerChecksV2.CHECKDRIVERLICENSE |
                                         VerificaContainerChecksV2.CHECKDATEACCETTAZIONE;


        /// <summary>
        /// The 26-flag set once more, value 100663295. TASCREATION is this set without the ten
        /// flags named on TOTEMCREATION. Their bits sum to 4 + 64 + 128 + 256 + 8192 + 32768 +
        /// 65536 + 1048576 + 2097152 + 8388608 = 11641284, and 100663295 - 11641284 gives
        /// TASCREATION's 89022011.
        /// </summary>
        public static VerificaContainerChecksV2 TASCOMPLETE = VerificaContainerChecksV2.INPUT |
                                           VerificaContainerChecksV2.CHECKCONTAINERINFO |
                                           VerificaContainerChecksV2.CHECKGLOBALCONCEPT |
                                           VerificaContainerChecksV2.CHECKBOOKINGEXISTS |
                                           VerificaContainerChecksV2.CHECKBADGE |
                                           VerificaContainerChecksV2.CHECKOUTHNDL |
                                           VerificaContainerChecksV2.CHECKACTIVELICENCEPLATE |
                                           VerificaContainerChecksV2.CHECKCYCLEACTIVE |
                                           VerificaContainerChecksV2.CHECKTMSLOCK |
                                           VerificaContainerChecksV2.CHECKVGM |
                                           VerificaContainerChecksV2.CHECKATYARD |
                                           VerificaContainerChecksV2.CHECKVALIDBKG |
                                           VerificaContainerChecksV2.CHECKINHNDL |
                                           VerificaContainerChecksV2.CHECKYCTYOT |
                                           VerificaContainerChecksV2.CHECKIMOREFERCONDITION |
                                           VerificaContainerChecksV2.CHECKRIMP |
                                           VerificaContainerChecksV2.CHECKDOGANA |
                                           VerificaContainerChecksV2.CHECKCSTB45 |
                                           VerificaContainerChecksV2.CHECKORDERVALIDVUOTIQTA |
                                           VerificaContainerChecksV2.CHECKCOMBINATION |
                                           VerificaContainerChecksV2.CHECKSVINCOLOTELEMATICOPIN |
                                           VerificaContainerChecksV2.CHECKWEIGTH |
                                           VerificaContainerChecksV2.CHECKTYPECONTAINER |
                                            VerificaContainerChecksV2.CHECKCOMBINATIONCOMPLETE |
                                            VerificaContainerChecksV2.CHECKDRIVERLICENSE |
                                            VerificaContainerChecksV2.CHECKDATEACCETTAZIONE;

        /// <summary>
        /// 24 flags: the 26-flag set without CHECKACTIVELICENCEPLATE and without
        /// CHECKDRIVERLICENSE, giving 100663295 - 64 - 16777216 = 83886015. CHECKBADGE,
        /// CHECKCYCLEACTIVE and every other flag of TOTEMCOMPLETE stay set, so those two bits are
        /// the whole difference between the two presets.
        /// </summary>
        public static VerificaContainerChecksV2 TOTEMCOMPLETENOLICPLATE = VerificaContainerChecksV2.INPUT |
                                                  VerificaContainerChecksV2.CHECKCONTAINERINFO |
                                                  VerificaContainerChecksV2.CHECKGLOBALCONCEPT |
                                                  VerificaContainerChecksV2.CHECKBOOKINGEXISTS |
                                                  VerificaContainerChecksV2.CHECKBADGE |
                                                  VerificaContainerChecksV2.CHECKOUTHNDL |
                                                  VerificaContainerChecksV2.CHECKCYCLEACTIVE |
                                                  VerificaContainerChecksV2.CHECKTMSLOCK |
                                                  VerificaContainerChecksV2.CHECKVGM |
                                                  VerificaContainerChecksV2.CHECKATYARD |
                                                  VerificaContainerChecksV2.CHECKVALIDBKG |
                                                  VerificaContainerChecksV2.CHECKINHNDL |
                                                  VerificaContainerChecksV2.CHECKYCTYOT |
                                                  VerificaContainerChecksV2.CHECKIMOREFERCONDITION |
                                                  VerificaContainerChecksV2.CHECKRIMP |
                                                  VerificaContainerChecksV2.CHECKDOGANA |
                                                  VerificaContainerChecksV2.CHECKCSTB45 |
                                                  VerificaContainerChecksV2.CHECKORDERVALIDVUOTIQTA |
                                                  VerificaContainerChecksV2.CHECKCOMBINATION |
                                                  VerificaContainerChecksV2.CHECKSVINCOLOTELEMATICOPIN |
                                                  VerificaContainerChecksV2.CHECKWEIGTH |
                                                  VerificaContainerChecksV2.CHECKTYPECONTAINER |
                                                  VerificaContainerChecksV2.CHECKCOMBINATIONCOMPLETE |
                                                  VerificaContainerChecksV2.CHECKDATEACCETTAZIONE;

        /// <summary>
        /// The smallest preset, four flags summing to CHECKATYARD 1024 + CHECKRIMP 32768 +
        /// CHECKCSTB45 131072 + CHECKDATEACCETTAZIONE 67108864 = 67273728. Every other preset here
        /// sets INPUT and CHECKCONTAINERINFO, but this one sets neither, so anything gated on those
        /// two bits is off for it. It also lacks CHECKBADGE and CHECKDRIVERLICENSE.
        /// </summary>
        public static VerificaContainerChecksV2 VERIFICARIRABILITATOTEM = VerificaContainerChecksV2.CHECKATYARD |
                                                         VerificaContainerChecksV2.CHECKRIMP |
                                                         VerificaContainerChecksV2.CHECKCSTB45 |
                                                         VerificaContainerChecksV2.CHECKDATEACCETTAZIONE;

        /// <summary>
        /// 16 flags summing to 89022011: the 26-flag set without the ten flags named on
        /// TOTEMCREATION. CHECKBADGE and CHECKDRIVERLICENSE remain set. EPORTCREATION and
        /// TASCREATIONWEBNOCHECKBADGEVALID below are this same list with one or two more flags
        /// removed, each written out separately rather than derived from this field.
        /// </summary>
        public static VerificaContainerChecksV2 TASCREATION = VerificaContainerChecksV2.INPUT |
                                           VerificaContainerChecksV2.CHECKCONTAINERINFO |
                                           VerificaContainerChecksV2.CHECKBOOKINGEXISTS |
                                           VerificaContainerChecksV2.CHECKBADGE |
                                           VerificaContainerChecksV2.CHECKOUTHNDL |
                                           VerificaContainerChecksV2.CHECKVGM |
                                           VerificaContainerChecksV2.CHECKATYARD |
                                           VerificaContainerChecksV2.CHECKVALIDBKG |
                                           VerificaContainerChecksV2.CHECKINHNDL |
                                           VerificaContainerChecksV2.CHECKIMOREFERCONDITION |
                                           VerificaContainerChecksV2.CHECKCSTB45 |
                                           VerificaContainerChecksV2.CHECKORDERVALIDVUOTIQTA |
                                           VerificaContainerChecksV2.CHECKCOMBINATION |
                                           VerificaContainerChecksV2.CHECKTYPECONTAINER |
                                           VerificaContainerChecksV2.CHECKDRIVERLICENSE |
                                           VerificaContainerChecksV2.CHECKDATEACCETTAZIONE;

        /// <summary>
        /// 14 flags: TASCREATION without CHECKBADGE (16) and CHECKDRIVERLICENSE (16777216), so
        /// 89022011 - 16 - 16777216 = 72244779. It differs from EPORTCREATION by CHECKBADGE alone.
        /// Apart from VERIFICARIRABILITATOTEM, it is the only preset here without CHECKBADGE.
        /// </summary>
        public static VerificaContainerChecksV2 TASCREATIONWEBNOCHECKBADGEVALID = VerificaContainerChecksV2.INPUT |
                                                           VerificaContainerChecksV2.CHECKCONTAINERINFO |
                                                           VerificaContainerChecksV2.CHECKBOOKINGEXISTS |
                                                           VerificaContainerChecksV2.CHECKOUTHNDL |
                                                           VerificaContainerChecksV2.CHECKVGM |
                                                           VerificaContainerChecksV2.CHECKATYARD |
                                                           VerificaContainerChecksV2.CHECKVALIDBKG |
                                                           VerificaContainerChecksV2.CHECKINHNDL |
                                                           VerificaContainerChecksV2.CHECKIMOREFERCONDITION |
                                                           VerificaContainerChecksV2.CHECKCSTB45 |
                                                           VerificaContainerChecksV2.CHECKORDERVALIDVUOTIQTA |
                                                           VerificaContainerChecksV2.CHECKCOMBINATION |
                                                           VerificaContainerChecksV2.CHECKTYPECONTAINER |
                                                           VerificaContainerChecksV2.CHECKDATEACCETTAZIONE;

        /// <summary>
        /// 15 flags: TASCREATION without CHECKDRIVERLICENSE, so 89022011 - 16777216 = 72244795. It
        /// also equals TASCREATIONWEBNOCHECKBADGEVALID | CHECKBADGE, that is 72244779 + 16. Adding
        /// or removing a flag here leaves those two presets unchanged, since each field lists its
        /// own flags.
        /// </summary>
        public static VerificaContainerChecksV2 EPORTCREATION = VerificaContainerChecksV2.INPUT |
                                           VerificaContainerChecksV2.CHECKCONTAINERINFO |
                                           VerificaContainerChecksV2.CHECKBOOKINGEXISTS |
                                           VerificaContainerChecksV2.CHECKBADGE |
                                           VerificaContainerChecksV2.CHECKOUTHNDL |
                                           VerificaContainerChecksV2.CHECKVGM |
                                           VerificaContainerChecksV2.CHECKATYARD |
                                           VerificaContainerChecksV2.CHECKVALIDBKG |
                                           VerificaContainerChecksV2.CHECKINHNDL |
                                           VerificaContainerChecksV2.CHECKIMOREFERCONDITION |
                                           VerificaContainerChecksV2.CHECKCSTB45 |
                                           VerificaContainerChecksV2.CHECKORDERVALIDVUOTIQTA |
                                           VerificaContainerChecksV2.CHECKCOMBINATION |
                                           VerificaContainerChecksV2.CHECKTYPECONTAINER |
                                           VerificaContainerChecksV2.CHECKDATEACCETTAZIONE;
    }
}
