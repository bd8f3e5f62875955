/*
 * Describes one trailer combination by its ID, status, trailer type, length, height and width,
 * plus a maximum container count and a Count. Three read-only properties turn these fields into
 * text keys of different shape, all with invariant culture so decimals print with a dot. ToString
 * is the log line that lists every field.
 */
using System.Globalization;

namespace Draleto.Totem.CTCSAccessService.Core.DTO
{
    public class CombinazioniDTO
    {
        /// <summary>
        /// Identificativo Combinazione
        /// </summary>
        public string? CNID03 { get; set; }

        /// <summary>
        /// Stato Combinazione (DI CARICO o VUOTA)
        /// </summary>
        public string? CNIS03 { get; set; }
        /// <summary>
        /// Tipo di rimorchio
        /// </summary>
        public string? CNTP03 { get; set; }

        /// <summary>
        /// Lunghezza
        /// </summary>
        public decimal? CNLL03 { get; set; }

        /// <summary>
        /// Altezza
        /// </summary>
        public decimal? CNHH03 { get; set; }

        /// <summary>
        /// Larghezza
        /// </summary>
        public decimal? CNBB03 { get; set; }

        /// <summary>
        /// Massino numero di container
        /// </summary>
        public decimal? HDSN10 { get; set; }

        public int Count { get; set; }

        public string Combinazione
        {
            get
            {
                // Null parts print as empty text; length 12.0, height 2.6, type "A" and status "B"
                // give "12.0 2.6 A B".
                return string.Format(CultureInfo.InvariantCulture,"{0} {1} {2} {3}",  CNLL03, CNHH03, CNTP03, CNIS03);
            }
        }

        public string CombinazionePreavviso
        {
            get
            {
                // Same as Combinazione without the status, so two combinations that differ only in
                // status give the same text.
                return string.Format(CultureInfo.InvariantCulture, "{0} {1} {2}", CNLL03, CNHH03, CNTP03);
            }
        }

       public string CombinazioneTruckcounter
       {
           get
           {
               // Length is padded to at least two digits and height gets one decimal in a field
               // three wide; length 5, height 2.6, type "A", status "B" give "05 2.6 A B", and a
               // null length still takes two spaces.
               return string.Format(CultureInfo.InvariantCulture, "{0,2:00} {1,3:0.0} {2} {3}", CNLL03, CNHH03, CNTP03, CNIS03);
           }
       }

        public override string ToString()
        {
            return string.Format(
                "CNID03 [{0}] CNIS03 [{1}] CNTP03 [{2}] CNLL03 [{3}] CNHH03 [{4}] CNBB03 [{5}] HDSN10 [{6}] Count [{7}]",
                CNID03, CNIS03, CNTP03, CNLL03, CNHH03, CNBB03, HDSN10, Count);
        }
    }
}
