namespace Jalvitor.Udb.Models.Enrollment.Common
{
    /// <summary>
    /// An occupation an applicant can choose: its id, its title and whether it is the one chosen.
    /// </summary>
    public sealed class Occupation
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public bool IsSelected { get; set; }
    }
}
