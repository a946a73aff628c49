namespace Jalvitor.Udb.Models.AccountAggregation.Enums
{
    /// <summary>
    /// Where an account's connection to its bank stands; an account whose sign-in changed waits for the
    /// aggregation to run again.
    /// </summary>
    public enum RelationshipStatus
    {
        PendingAggregation = 1
    }
}
