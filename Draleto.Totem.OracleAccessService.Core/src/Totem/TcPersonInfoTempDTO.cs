/*
 * Serializable contact record for one person: phone, email and app pin, each with a confirmed
 * flag. ToString renders every field on one line.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Totem.OracleAccessService.Core.Totem
{
    [DataContract, Serializable]
    public class TcPersonInfoTempDTO
    {

        [DataMember]
        public Int32 ID_PERSONA { get; set; }

        [DataMember]
        public String CELL { get; set; }

        [DataMember]
        public Boolean CELL_CONFIRMED { get; set; }

        [DataMember]
        public String EMAIL { get; set; }

        [DataMember]
        public Boolean EMAIL_CONFIRMED { get; set; }

        [DataMember]
        public string DRIVER_APP_PIN { get; set; }

        [DataMember]
        public Boolean DRIVER_APP_CONFIRMED { get; set; }

        /// <summary>
        /// Fills seven placeholders in order, with EMAIL_CONFIRMED before CELL_CONFIRMED to match
        /// the labels. For example, id 5, cell "333" and no email give "ID_PERSONA: 5 CELL: 333
        /// EMAIL:  EMAIL_CONFIRMED: False ...", because a null string renders as empty text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("ID_PERSONA: {0} " +
                "CELL: {1} " +
                "EMAIL: {2} " +
                "EMAIL_CONFIRMED: {3} " +
                "CELL_CONFIRMED: {4} " +
                "DRIVER_APP_PIN: {5} " +
                "DRIVER_APP_CONFIRMED: {6}",
                ID_PERSONA,
                CELL,
                EMAIL,
                EMAIL_CONFIRMED,
                CELL_CONFIRMED,
                DRIVER_APP_PIN,
                DRIVER_APP_CONFIRMED);
        }
    }
}
