namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// The brand a user belongs to in the identity server.
    /// </summary>
    public class CalnezoBrand
    {
        public int BrandId { get; set; }
    }
}
