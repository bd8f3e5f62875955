namespace DRALETO.TAS.DB2AccessService.Core.ResponseObj
{
    using System.Runtime.Serialization;
    using System.Text;

    [DataContract]
    public class ContainerInfo
    {
        /// <summary>
        /// ConteinerISO
        /// </summary>
        [DataMember]
        public string ISOCode { get; set; }

        /// <summary>
        /// Height
        /// </summary>
        [DataMember]
        public decimal? Height { get; set; }

        /// <summary>
        /// Lunghezza
        /// </summary>
        [DataMember]
        public decimal? Length { get; set; }

        /// <summary>
        /// Width
        /// </summary>
        [DataMember]
        public decimal? Width { get; set; }
        
        /// <summary>
        /// Tipo di container
        /// </summary>
        [DataMember]
        public string Type { get; set; }
        
        /// <summary>
        /// Tipo di carico (Full or empty)
        /// </summary>
        [DataMember]
        public string FullOrEmpty { get; set; }
        
        /// <summary>
        /// Spedizioniere
        /// </summary>
        [DataMember]
        public string Forwarder { get; set; }
        
        /// <summary>
        /// Booking Reference
        /// </summary>
        [DataMember]
        public string Order { get; set; }
        
        /// <summary>
        /// Cod cliente (Codice UN)
        /// </summary>
        [DataMember]
        public string ClientCode { get; set; }

        [DataMember]
        public string ContainerID { get; set; }

        /// <summary>
        /// Kept separately from FullOrEmpty; nothing here ties the two together, so they can
        /// disagree.
        /// </summary>
        [DataMember]
        public bool Empty { get; set; }

        [DataMember]
        public bool Import { get; set; }

        [DataMember]
        public string Line { get; set; }

        /// <summary>
        /// Peso netto container in KG
        /// </summary>
        [DataMember]
        public decimal? WeightNet { get; set; }

        /// <summary>
        /// Gross, tare and net are stored as given; nothing here checks that gross equals net plus
        /// tare.
        /// </summary>
        [DataMember]
        public decimal? WeightGross { get; set; }

        [DataMember]
        public decimal? WeightTare { get; set; }

        [DataMember]
        public decimal? MaxWeight { get; set; }        

        /// <summary>
        /// Lists every public property as "[Name - value]" for logging; new properties show up here
        /// automatically.
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();

            // Includes properties without DataMember too, since reflection does not look at
            // serialization attributes.
            foreach (var propInfo in GetType().GetProperties())
            {
                // Null values print as an empty string, so a missing Height shows as "[Height - ]"
                // rather than failing.
                builder.Append($"[{propInfo.Name} - {propInfo.GetValue(this)}] ");
            }

            return builder.ToString();
        }
    }
}
