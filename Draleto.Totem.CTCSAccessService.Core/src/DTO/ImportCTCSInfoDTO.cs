namespace Draleto.Totem.CTCSAccessService.Core.DTO
{
    /// <summary>
    /// Import cargo details. The string properties are null until set.
    /// </summary>
    public class ImportCTCSInfoDTO
    {
        public string POL { get; set; }
        public string AGENTE { get; set; }
        public string VESSEL { get; set; }
        public string VOYAGE { get; set; }
        public string VESSEL_NAME { get; set; }
        public string CARRIRER { get; set; }


        /// <summary>
        /// rappresenta il gruppo di merci pericolose
        /// </summary>
        public string CLASSE_IMO { get; set; }
        /// <summary>
        /// rappresenta il codice del prodotto della mercie pericolosa caricata nel container (n. ONU) es.1614
        /// </summary>
        public string UNDG_NUMBER { get; set; }


        public string SIGILLO { get; set; }

        public string OPERATIONAL_REEFER { get; set; }
        /// <summary>
        /// Non-nullable, so an unset temperature reads as 0.
        /// </summary>
        public decimal REGISTERED_TEMP { get; set; }
        public string REGISTERED_TEMP_MEAS { get; set; }

        /// <summary>
        /// providing the TOTAL width of a piggyback, a swap body or a container. 
        /// It follows the standard of traditional Dangerous Good notification (2.5 cm or 5 cm).
        /// </summary>
        public decimal? CNTR_WIDTH { get; set; }

        /// <summary>
        /// rappresenta le condizioni del contenitore
        /// V: lavato
        /// S: sporco
        /// U: danneggiato
        /// </summary>
        public string CONDITION { get; set; }

        public string OOG_TYP1 { get; set; }
        public string OOG_TYP2 { get; set; }
        public string OOG_TYP3 { get; set; }

        public string OOG_VAL1 { get; set; }
        public string OOG_VAL2 { get; set; }
        public string OOG_VAL3 { get; set; }

        /// <summary>
        /// Built the same way as ExportCTCSInfoDTO.OOG_FULL, so a change to one should be matched
        /// in the other. For example, only TYP2 "W" with VAL2 "10" gives "W: 10 (cm)".
        /// </summary>
        public string OOG_FULL
        {
            get
            {
                var ret = string.Empty;
                if (!string.IsNullOrEmpty(OOG_TYP1) && !string.IsNullOrEmpty(OOG_VAL1))
                {
                    ret = $"{OOG_TYP1}: {OOG_VAL1}";
                }
                if (!string.IsNullOrEmpty(OOG_TYP2) && !string.IsNullOrEmpty(OOG_VAL2))
                {
                    // A comma goes in only after a pair has already been written.
                    if (!string.IsNullOrEmpty(ret))
                    {
                        ret += ", ";
                    }
                    ret += $"{OOG_TYP2}: {OOG_VAL2}";
                }
                if (!string.IsNullOrEmpty(OOG_TYP3) && !string.IsNullOrEmpty(OOG_VAL3))
                {
                    if (!string.IsNullOrEmpty(ret))
                    {
                        ret += ", ";
                    }
                    ret += $"{OOG_TYP3}: {OOG_VAL3}";
                }

                // " (cm)" is added only when at least one complete pair exists.
                if (!string.IsNullOrEmpty(ret))
                {
                    ret += " (cm)";
                }

                return ret;
            }
        }

        public string SEAL_ORIGIN { get; set; }
        public string SEAL { get; set; }

        public override string ToString()
        {
            return $"POL: [{POL}] - AGENTE: [{AGENTE}] - VESSEL: [{VESSEL}] - VOYAGE: [{VOYAGE}]" +
                $"VESSEL_NAME: [{VESSEL_NAME}] - CARRIRER: [{CARRIRER}] - CLASSE_IMO: [{CLASSE_IMO}] - UNDG_NUMBER: [{UNDG_NUMBER}] " +
                $"- SIGILLO: [{SIGILLO}] - OPERATIONAL_REEFER: [{OPERATIONAL_REEFER}] - REGISTERED_TEMP: [{REGISTERED_TEMP}] " +
                $"- REGISTERED_TEMP_MEAS: [{REGISTERED_TEMP_MEAS}] - CNTR_WIDTH [{CNTR_WIDTH}] - CONDITION [{CONDITION}] - OOG [{OOG_FULL}]";
        }

    }
}
