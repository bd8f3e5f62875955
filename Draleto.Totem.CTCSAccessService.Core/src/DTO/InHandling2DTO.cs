/*
 * Flat record of nullable fields named after source columns, with no logic beyond ToString. It
 * shares several names with InHandlingDTO and adds CRTD03 and CRDT03; ToString writes each field
 * as NAME [value], with nulls leaving empty brackets.
 */
namespace Draleto.Totem.CTCSAccessService.Core.DTO
{
    public class InHandling2DTO
    {
        public string? HDTP03 { get; set; }

        public string? HDFS03 { get; set; }

        public decimal? CRTD03 { get; set; }

        public decimal? CRDT03 { get; set; }

        public string? CNBT03 { get; set; }

        public string? CNID10 { get; set; }

        public string? VMSR01 { get; set; }

        public decimal? BZID10 { get; set; }

        public override string ToString()
        {
            return
                $"HDTP03 [{HDTP03}] HDFS03 [{HDFS03}] CRTD03 [{CRTD03}] CRDT03 [{CRDT03}]" +
                $" CNBT03 [{CNBT03}] CNID10 [{CNID10}] VMSR01 [{VMSR01}] BZID10 [{BZID10}]";
        }
    }
}
