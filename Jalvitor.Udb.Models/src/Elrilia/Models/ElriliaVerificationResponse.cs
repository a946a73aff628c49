namespace Jalvitor.Elrilia.Models
{
    /// <summary>A one-time code's check at sign-in: SUCCESS, or INVALIDCODE.</summary>
    public sealed class ElriliaVerificationResponse
    {
        public string Status { get; set; }
    }
}
