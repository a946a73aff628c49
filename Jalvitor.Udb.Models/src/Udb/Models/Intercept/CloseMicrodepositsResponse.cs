namespace Jalvitor.Udb.Models.Intercept
{
    /// <summary>
    /// Whether the back end postponed an account's micro-deposit verification.
    /// </summary>
    public sealed class CloseMicrodepositsResponse
    {
        public bool? Success { get; set; }
    }
}
