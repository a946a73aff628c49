namespace Jalvitor.Udb.Models.Enrollment.Person
{
    /// <summary>An applicant's citizenship: the country's ISO code.</summary>
    public sealed class Citizenship
    {
        public string CountryISOCode { get; set; }
    }
}
