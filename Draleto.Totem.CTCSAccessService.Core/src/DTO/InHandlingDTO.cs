/*
 * Flat record of nullable fields named after source columns. CNLL03 and CNHH03 are strings here,
 * while CombinazioniDTO holds fields of the same names as decimals. ToString writes every field as
 * NAME [value] on one line, and null values leave empty brackets.
 */
namespace Draleto.Totem.CTCSAccessService.Core.DTO
{
    public class InHandlingDTO
    {
        public string? HDTP03 { get; set; }

        public string? HDFS03 { get; set; }

        public string? CNID10 { get; set; }

        public decimal? BZID10 { get; set; }

        public string? VMSR01 { get; set; }

        public string? CNBT03 { get; set; }

        public decimal? ORID10 { get; set; }

        public string? LYND03 { get; set; }

        public string? CNLL03 { get; set; }

        public string? CNHH03 { get; set; }

        public string? CNTP03 { get; set; }

        public override string ToString()
        {
            return
                $"HDTP03 [{HDTP03}] HDFS03 [{HDFS03}] CNID10 [{CNID10}] BZID10 [{BZID10}]" +
                $" VMSR01 [{VMSR01}] CNBT03 [{CNBT03}] ORID10 [{ORID10}] LYND03 [{LYND03}]" +
                $" CNLL03 [{CNLL03}] CNHH03 [{CNHH03}] CNTP03 [{CNTP03}]";
        }
    }
}
