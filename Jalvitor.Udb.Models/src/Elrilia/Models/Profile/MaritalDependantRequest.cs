/*
 * Carries a marital status string and an optional dependents count.
 */
namespace Jalvitor.Elrilia.Models.Profile
{
    public sealed class MaritalDependantRequest
    {
        public string MaritalStatus { get; set; }

        public int? NumberOfDependents { get; set; }
    }
}
