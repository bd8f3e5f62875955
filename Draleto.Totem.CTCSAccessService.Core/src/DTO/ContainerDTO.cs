namespace Draleto.Totem.CTCSAccessService.Core.DTO
{
    /// <summary>
    /// A container's data. Empty and Import are kept separately from the FullOrEmpty string, and
    /// nothing here keeps the two in step.
    /// </summary>
    public class ContainerDTO
    {
        /// <summary>
        /// Container ISOCode
        /// </summary>
        public string? ISOCode { get; set; }

        /// <summary>
        /// Container Height
        /// </summary>
        public decimal? Height { get; set; }

        /// <summary>
        /// Container length
        /// </summary>
        public decimal? Length { get; set; }

        /// <summary>
        /// Container width
        /// </summary>
        public decimal? Width { get; set; }

        /// <summary>
        /// Container type
        /// </summary>
        public string? Type { get; set; }

        /// <summary>
        /// Container type Full or Empty
        /// </summary>
        public string? FullOrEmpty { get; set; }

        /// <summary>
        /// Name of forwarder
        /// </summary>
        public string? Forwarder { get; set; }

        /// <summary>
        /// Order of container
        /// </summary>
        public string? Order { get; set; }

        /// <summary>
        /// clientCode
        /// </summary>
        public string? ClientCode { get; set; }
        
        /// <summary>
        /// Name of container
        /// </summary>
        public string? ContainerID { get; set; }

        public bool Empty { get; set; }
        public bool Import { get; set; }
        /// <summary>
        /// Linea Container
        /// </summary>
        public string? Line { get; set; }

        /// <summary>
        /// The weights are nullable, and no relation between net, tare, gross and maximum is
        /// checked here.
        /// </summary>
        public decimal? WeightNet { get; set; }

        public decimal? WeightGross { get; set; }
        public decimal? WeightTare { get; set; }
        public decimal? MaxWeight { get; set; }

        /// <summary>
        /// The log line is only the container id. Weights and sizes are left out.
        /// </summary>
        public override string ToString()
        {
            return ContainerID!;
        }
    }
}
