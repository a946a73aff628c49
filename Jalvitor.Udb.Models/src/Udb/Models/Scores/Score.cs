namespace Jalvitor.Udb.Models.Scores
{
    /// <summary>
    /// A score an alert tells of (an account's, or a credit score): its value and when it was given.
    /// </summary>
    public sealed class Score
    {
        public int Value { get; set; }
        public System.DateTime? Date { get; set; }
    }
}
