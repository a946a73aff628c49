namespace Jalvitor.Elrilia.Models.Profile
{
    /// <summary>
    /// A change of the customer's personal details: the marital status screen's status and
    /// dependents.
    /// </summary>
    public sealed class CustomerPersonalDetailsRequest
    {
        public CustomerMaritalInformation MaritalStatus { get; set; }
    }

    /// <summary>
    /// The marital status (its text, as FirstName) and the number of dependents.
    /// </summary>
    public sealed class CustomerMaritalInformation
    {
        public string FirstName { get; set; }
        public int? NumberOfDependents { get; set; }
    }
}
