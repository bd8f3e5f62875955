/*
 * Forwarder name and description; FullName joins them as "Name - Description" and still gives " -
 * " when both are null.
 */
namespace Draleto.Totem.CTCSAccessService.Core.DTO
{
    public class ForwarderDTO
    {
        /// <summary>
        /// Name of forwarder  Key
        /// </summary>
        public string? Name { get; set; }
        public string? Description { get; set; }

        public string FullName => $"{Name} - {Description}";

        public override string ToString()
        {
            return $"Name [{Name}] Description [{Description}]";
        }
    }
}
