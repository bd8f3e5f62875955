/*
 * String codes for gate cycles and flags. Cycles and CyclesTemp list the same five cycles in the
 * same order, so index i in one matches index i in the other.
 */
namespace Draleto.Common.SystemConst
{
    public class TotemConstants
    {
        public TotemConstants()
        {
        }

        public static string EMPTY_IN = "EMPTY_IN";
        public static string FULL_IN = "FULL_IN";
        public static string FULL_OUT = "FULL_OUT";
        public static string EMPTY_OUT_QTA = "EMPTY_OUT_QTA";
        public static string EMPTY_OUT_MAT = "EMPTY_OUT_MAT";
        public static string EMPTY_IN_TEMP = "EMPTY_IN_TEMP";
        public static string FULL_IN_TEMP = "FULL_IN_TEMP";
        public static string FULL_OUT_TEMP = "FULL_OUT_TEMP";
        public static string EMPTY_OUT_QTA_TEMP = "EMPTY_OUT_QTA_TEMP";
        public static string EMPTY_OUT_MAT_TEMP = "EMPTY_OUT_MAT_TEMP";
        public static string FULLFLAG = "F";
        public static string EMPTYFLAG = "E";
        /// <summary>
        /// EXPORTFLAG has the same value as EMPTYFLAG, so a lone "E" needs its context to be read.
        /// </summary>
        public static string EXPORTFLAG = "E";
        public static string IMPORTFLAG = "I";
        public static string EMPTYFLAG_VALUEFOREMPTY = "1";
        public static string EMPTYFLAG_VALUEFORFULL = "0";

        /// <summary>
        /// Static fields initialize in textual order, so these arrays must stay below the fields
        /// they reference or they would capture nulls.
        /// </summary>
        public static string[] Cycles =
       {FULL_IN,
        EMPTY_IN,
        FULL_OUT,
        EMPTY_OUT_MAT,
        EMPTY_OUT_QTA};

        public static string[] CyclesTemp =
     {FULL_IN_TEMP,
        EMPTY_IN_TEMP,
        FULL_OUT_TEMP,
        EMPTY_OUT_MAT_TEMP,
        EMPTY_OUT_QTA_TEMP};

        public static string DUMMY_COMPANY = "TRKCNTR";
        public static string UNKNOWN_COMPANY = "UNKNOWN";
    }
}
