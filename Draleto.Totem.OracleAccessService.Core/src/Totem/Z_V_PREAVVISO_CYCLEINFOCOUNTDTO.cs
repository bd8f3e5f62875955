/*
 * Serializable contract for one counted group: the CYCLETYPE, TYP_IMPEXP and FLAG_VUOTO strings,
 * with the group's COUNT as a decimal.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [Serializable]
    [DataContract]
    public class Z_V_PREAVVISO_CYCLEINFOCOUNTDTO
    {
        [DataMember]
        public string CYCLETYPE { get; set; }

        [DataMember]
        public string TYP_IMPEXP { get; set; }

        [DataMember]
        public string FLAG_VUOTO { get; set; }

        [DataMember]
        public decimal COUNT { get; set; }
    }
}
