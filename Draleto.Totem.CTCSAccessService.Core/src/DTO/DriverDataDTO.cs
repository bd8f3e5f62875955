/*
 * Driver identity fields that default to empty strings; IsEmpty is true only when all three are
 * null, empty or whitespace, and ToString logs each one trimmed.
 */
namespace Draleto.Totem.CTCSAccessService.Core.DTO
{
    public class DriverDataDTO
    {
        public string PlaceOfIssue { get; set; } = string.Empty;
        public string DateOfIssue { get; set; } = string.Empty;
        public string DriverName { get; set; } = string.Empty;
        public bool IsEmpty => string.IsNullOrWhiteSpace(PlaceOfIssue) && string.IsNullOrWhiteSpace(DateOfIssue) && string.IsNullOrWhiteSpace(DriverName);

        public override string ToString()
        {
            return $"PlaceOfIssue: [{PlaceOfIssue?.Trim()}] - DateOfIssue: [{DateOfIssue?.Trim()}] - DriverName: [{DriverName?.Trim()}]";
        }
    }
}
