/*
 * Data contract for one container job in a TruckMission's Jobs list. It inherits Id and RowVersion
 * and has its own StatusOk flag and ErrorMessage, so each job can report an outcome separately.
 */
using System;
using System.Runtime.Serialization;
using DRALETO.TAS.OracleBackEndService.Core.Base;
using DRALETO.TAS.OracleBackEndService.Core.Enum;

namespace DRALETO.TAS.OracleBackEndService.Core.ResponseObj
{
    [Serializable]
    [DataContract]
    public class JobMission : ResponseConcurrentObj
    {        
        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        [DataMember]
        public bool StatusOk { get; set; }


        [DataMember]
        public string ErrorMessage { get; set; }
        
        [DataMember]
        public string ContainerCode { get; set; }

        [DataMember]
        public ImportExportEnum ImportExport { get; set; }

        [DataMember]
        public FullEmptyEnum FullEmpty { get; set; }

        [DataMember]
        public string Forwarder { get; set; }

        [DataMember]
        public string Booking { get; set; }

        [DataMember]
        public string Pin { get; set; }

        [DataMember]
        public string ContainerType { get; set; }

        [DataMember]
        public string Line { get; set; }

        /// <summary>
        /// Height is decimal while Lenght is Int32, so the two dimensions use different numeric
        /// types.
        /// </summary>
        [DataMember]
        public decimal Height { get; set; }

        [DataMember]
        public String SimpleTypeCode { get; set; }

        [DataMember]
        public Int32 Lenght { get; set; }

    }
}
