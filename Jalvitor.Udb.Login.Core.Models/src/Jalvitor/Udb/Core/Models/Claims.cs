namespace Jalvitor.Udb.Core.Models
{
    /// <summary>
    /// The claims of a signed-in user; their property names are the claim names (see
    /// Login.Core.Constants).
    /// </summary>
    public sealed partial class Claims
    {
        public int UserId { get; set; }

        public string Username { get; set; }

        public int BrandId { get; set; }

        public string CIF { get; set; }

        public string UserSubType { get; set; }
    }
}
