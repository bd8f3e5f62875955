namespace Draleto.Totem.CTCSAccessService.Core.DTO
{
    /// <summary>
    /// Export cargo details. The string properties carry no defaults, so each one is null until
    /// set.
    /// </summary>
    public class ExportCTCSInfoDTO
    {
        public string SPOD { get; set; }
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


        /// <summary>
        /// molti firgotariri hanno il valore relativo al sigillo,
        /// ma solo alcuni hanno sia il valore relativo sia l'origine del sigillo
        /// </summary>
        public string SEAL { get; set; }
        /// <summary>
        /// molti frigoriferi non hanno il valore relativo all'origine del sigillo
        /// </summary>
        public string SEAL_ORIGIN { get; set; }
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
        /// Joins only the type/value pairs where both parts are non-empty, adds ", " between them,
        /// and appends " (cm)" once at the end. For example, TYP1 "H", VAL1 "20", TYP3 "L", VAL3
        /// "15" gives "H: 20, L: 15 (cm)". With no complete pair the result is "" and has no unit.
        /// </summary>
        public string OOG_FULL
        {
            get
            {
                var ret = string.Empty;
                if(!string.IsNullOrEmpty(OOG_TYP1) && !string.IsNullOrEmpty(OOG_VAL1))
                {
                    ret = $"{OOG_TYP1}: {OOG_VAL1}";
                }
                if(!string.IsNullOrEmpty(OOG_TYP2) && !string.IsNullOrEmpty(OOG_VAL2))
                {
                    // The separator goes in only after a pair has been written, so skipping pair 1
                    // leaves no leading comma.
                    if(!string.IsNullOrEmpty(ret))
                    {
                        ret += ", ";
                    }
                    ret += $"{OOG_TYP2}: {OOG_VAL2}";
                }
                if(!string.IsNullOrEmpty(OOG_TYP3) && !string.IsNullOrEmpty(OOG_VAL3))
                {
                    if(!string.IsNullOrEmpty(ret))
                    {
                        ret += ", ";
                    }
                    ret +=$"{OOG_TYP3}: {OOG_VAL3}";
                }

                // The unit is added only to a non-empty result, so the empty case stays "".
                if(!string.IsNullOrEmpty(ret))
                {
                    ret += " (cm)";
                }
               
                return ret;
            }
        }

        public override string ToString()
        {
            return $"SPOD: [{SPOD}] - AGENTE: [{AGENTE}] - VESSEL: [{VESSEL}] - VOYAGE: [{VOYAGE}]" +
                $"VESSEL_NAME: [{VESSEL_NAME}] - CARRIRER: [{CARRIRER}] - CLASSE_IMO: [{CLASSE_IMO}] - UNDG_NUMBER: [{UNDG_NUMBER}] - SEAL: [{SEAL}] - SEAL_ORIGIN: [{SEAL_ORIGIN}] " +
                $"- SIGILLO: [{SIGILLO}] - OPERATIONAL_REEFER: [{OPERATIONAL_REEFER}] - REGISTERED_TEMP: [{REGISTERED_TEMP}] " +
                $"- REGISTERED_TEMP_MEAS: [{REGISTERED_TEMP_MEAS}] - CNTR_WIDTH [{CNTR_WIDTH}] - CONDITION [{CONDITION}] - OOG [{OOG_FULL}]";
        }

    }
}
