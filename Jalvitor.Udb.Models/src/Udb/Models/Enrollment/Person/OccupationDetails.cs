using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Models.Enrollment.Person
{
    /// <summary>
    /// The applicant's occupation: its type (StaticOccupation.OccupationType), the occupation or
    /// employment status chosen, and its verification status.
    /// </summary>
    public sealed class OccupationDetails
    {
        public string OccupationTypeId { get; set; }
        public string OccupationId { get; set; }
        public string OccupationStatusName { get; set; }
        public string OccupationVerifyStatusId { get; set; }
        public bool IsCurrentEmployer { get; set; }
    }

    /// <summary>
    /// One entry of the bank's occupation lists.
    /// </summary>
    public sealed class StaticOccupationItem
    {
        public string Id { get; set; }
        public string OccupationName { get; set; }
        public string OccupationStatus { get; set; }
    }

    /// <summary>
    /// The occupation lists the app ships (Resources/StaticOccupation.json): the occupation types,
    /// the employment statuses, the occupations and the verification statuses.
    /// </summary>
    public static class StaticOccupation
    {
        private static readonly Dictionary<string, List<StaticOccupationItem>> Lists = Load();

        public static List<StaticOccupationItem> OccupationType => Lists[nameof(OccupationType)];
        public static List<StaticOccupationItem> OccupationStatus => Lists[nameof(OccupationStatus)];
        public static List<StaticOccupationItem> Occupation => Lists[nameof(Occupation)];
        public static List<StaticOccupationItem> OccupationVerifyStatus => Lists[nameof(OccupationVerifyStatus)];

        private static Dictionary<string, List<StaticOccupationItem>> Load()
        {
            var assembly = typeof(StaticOccupation).Assembly;
            using var reader = new StreamReader(assembly.GetManifestResourceStream(assembly.GetManifestResourceNames().First(n => n.EndsWith("StaticOccupation.json"))));
            return JsonConvert.DeserializeObject<Dictionary<string, List<StaticOccupationItem>>>(reader.ReadToEnd());
        }
    }
}
