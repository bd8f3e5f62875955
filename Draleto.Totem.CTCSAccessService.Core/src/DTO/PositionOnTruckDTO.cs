namespace Draleto.Totem.CTCSAccessService.Core.DTO
{
    /// <summary>
    /// One container placement on a truck for a handling. Every field is a nullable string, so
    /// values such as Len are neither parsed nor checked here.
    /// </summary>
    public class PositionOnTruckDTO
    {
        /// <summary>
        /// ID Universale della movimentazione
        /// </summary>
        public string? HandlingID { get; set; }
        /// <summary>
        /// Tipo movimentazione
        /// </summary>
        public string? HandlingType { get; set; }
        /// <summary>
        /// Riferimento interno dell'ordine
        /// </summary>
        public string? OrderReference { get; set; }
        /// <summary>
        /// Identificativo del contenitore como 
        /// </summary>
        public string? Cntr { get; set; }
        /// <summary>
        /// Lunghezza del container
        /// </summary>
        public string? Len { get; set; }
        /// <summary>
        /// Uso futuro. Al momento non utilizzato
        /// </summary>
        public string? Height { get; set; }
        /// <summary>
        /// Tipo di contenitore
        /// </summary>
        public string? CntrType { get; set; }
        /// <summary>
        /// F: Container carico.  E: Container Vuoto
        /// </summary>
        public string? F_E { get; set; }
        /// <summary>
        /// Sequenza di arrivo del container.
        /// Utilizzato in caso combinazione miste e container di peso diverso.
        /// Per il momento non utilizzato perche non si gestiscono queste casistiche 
        /// </summary>
        public string? SequencePerPiuVuotiQTY { get; set; }
        /// <summary>
        /// Indica la posizione del container sul rimorchio
        /// </summary>
        public string? PositionOnTruck { get; set; }
        /// <summary>
        /// Non utilizzato al momento
        /// </summary>
        public string? Remark01 { get; set; }
        /// <summary>
        /// Non utilizzato al momento
        /// </summary>
        public string? Remark02 { get; set; }
        /// <summary>
        /// Non utilizzato al momento
        /// </summary>
        public string? Remark03 { get; set; }

        /// <summary>
        /// Includes the fields marked unused as well. Unset fields show as empty brackets.
        /// </summary>
        public override string ToString()
        {
            return $"HandlingID: [{HandlingID}] - HandlingType: [{HandlingType}] - OrderReference: [{OrderReference}] - Cntr: [{Cntr}]" +
                $"Len: [{Len}] - Height: [{Height}] - CntrType: [{CntrType}] - F_E: [{F_E}] - SequencePerPiuVuotiQTY: [{SequencePerPiuVuotiQTY}] - PositionOnTruck: [{PositionOnTruck}] - Remark01: [{Remark01}] - Remark02: [{Remark02}] - Remark03: [{Remark03}]";
        }

    }
}
