/*
 * Defines the result codes and execution modes shared by the core. ErrorCodeEnum keeps success and
 * the other named outcomes at zero or below, and failure codes in positive ranges. ExecMode
 * chooses how much of the booking work a request performs.
 */
namespace Draleto.GateCycle.Core
{
    /// <summary>
    /// Every NOK and validation code is positive, and every named outcome such as Succeded or
    /// ForcedExit is zero or negative.
    /// </summary>
    public enum ErrorCodeEnum
    {
        Suspended = -4, //invio interruzione
        ForcedExit = -3,
        SuccededAndStop = -2, //pertinenza camion, no parcheggio
        Succeded = 0, //esecuzione esito positivo

        NOK042 = 42,
        NOK043 = 43,
        NOK050 = 50,
        NOK051 = 51,
        NOK058 = 58,
        NOK351 = 351,
        NOK352 = 352,
        /// <summary>
        /// From NOK052 on, the values run one after another from 353 to 405, so the digits in a
        /// name do not give its stored number; NOK052, for example, is 353.
        /// </summary>
        NOK052 = 353,
        NOK053 = 354,
        NOK054 = 355,
        NOK055 = 356,
        NOK056 = 357,
        NOK057 = 358,
        NOK059 = 359,
        NOK060 = 360,
        NOK061 = 361,
        NOK062 = 362,
        NOK063 = 363,
        NOK064 = 364,
        NOK065 = 365,
        NOK068 = 366,
        NOK069 = 367,
        NOK070 = 368,
        NOK071 = 369,
        NOK072 = 370,
        NOK074 = 371,
        NOK075 = 372,
        NOK076 = 373,
        NOK077 = 374,
        NOK079 = 375,
        NOK080 = 376,
        NOK082 = 377,
        NOK084 = 378,
        NOK085 = 379,
        NOK086 = 380,
        NOK087 = 381,
        NOK088 = 382,
        NOK092 = 383,
        NOK095 = 384,
        NOK096 = 385,
        NOK097 = 386,
        NOK098 = 387,
        NOK099 = 388,
        NOK100 = 389,
        NOK101 = 390,
        NOK102 = 391,
        NOK152 = 392,
        NOK153 = 393,
        NOK154 = 394,
        NOK155 = 395,
        NOK299 = 396,
        NOK300 = 397,
        NOK301 = 398,
        NOK302 = 399,
        NOK303 = 400,
        NOK304 = 401,
        NOK306 = 402,
        NOK710 = 403,
        NOK711 = 404,
        NOK712 = 405,

        NOK730=730,
        NOK731 =731,

        //validazione dei dati inviati dal totem
        LICENSEPLATEMISSING = 1001,
        NOARMANAGERMISSING = 1002,
        CONTAINERINFOTOTEMNOTVALID = 1003,
        QUANTITYINFOTOTEMNOTVALID = 1004,
        CONTAINTERTYPEINFOTOTEMNOTVALID = 1005,
        BOOKINGINFOTOTEMNOTVALID = 1006,
        CONTAINERLENGTHINFOTOTEMNOTVALID = 1007,
        CONTAINTERHEIGHTINFOTOTEMNOTVALID = 1008,

        //esiti della prenotazione dell'ingresso
        Pass_in_not_defined_reservation_period = 1101,
        /// <summary>
        /// The reservation outcomes take 1101 to 1103, a block of their own apart from the totem
        /// validation codes at 1001 to 1008.
        /// </summary>
        Pass_in_not_in_reservation_period = 1102,
        Pass_in_not_reservation_lane = 1103,
    }

    
    public enum ExecMode
    {
        //Tiene conto degli eventuali preavvisi duplicati già inseriti, 
        //quindi non è detto che venga fatta anche la prenotazione e 
        //l'emissione del RFID
        CheckOnly = 0,

        //sempre prenotazione e RFID
        FullBooking,


        /// <summary>
        /// This member takes the implicit value 2 after FullBooking's 1, so inserting a member
        /// above it would change that number.
        /// </summary>
        CheckOnlyTruckCounter,
    }
}
