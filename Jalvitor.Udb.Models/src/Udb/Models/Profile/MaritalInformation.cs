/*
 * Holds marital status text, a dependents count and whether any are under 18.
 */
namespace Jalvitor.Udb.Models.Profile
{
    public sealed class MaritalInformation
    {
        public string Status { get; set; }
        public int NumberOfDependents { get; set; }
        public bool DependentsUnder18 { get; set; }
    }
}
