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

        public Occupation()
        {
        }

        public Occupation(string description) => Description = description;

        public Occupation(string occupationCode, string description, string tag)
        {
            OccupationCode = occupationCode;
            Description = description;
            Tag = tag;
        }

        public string OccupationCode { get => Id; set => Id = value; }
        public string Description { get => Title; set => Title = value; }
        public string Tag { get; set; }

        /// <summary>Two occupations are the same by their text.</summary>
        public override bool Equals(object obj) => obj is Occupation other && string.Equals(other.Description, Description);

        public override int GetHashCode() => Description?.GetHashCode() ?? 0;
    }
}
