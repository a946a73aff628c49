namespace Jalvitor.Elrilia.Models
{
    /// <summary>
    /// A card's activation: whether the card is active now, and the message the sheet shows.
    /// </summary>
    public sealed class DebitCardActivationResult
    {
        public bool Success { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// The bank's page where a card is activated on line.
    /// </summary>
    public sealed class DebitCardActivationReference
    {
        public string ReferenceUrl { get; set; }
    }
}
