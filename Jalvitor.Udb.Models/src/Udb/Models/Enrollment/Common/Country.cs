namespace Jalvitor.Udb.Models.Enrollment.Common
{
    /// <summary>
    /// A country an applicant can choose, by its name.
    /// </summary>
    public sealed class Country
    {
        public string DisplayName { get; set; }
        public string Description { get => DisplayName; set => DisplayName = value; }
        public string CountryCode { get; set; }
    }
}
