namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// A security question as the identity server returns it: the question and the header shown above it.
    /// </summary>
    public sealed class ChallengeQuestion
    {
        public string Question { get; set; }

        public string Header { get; set; }
    }
}
