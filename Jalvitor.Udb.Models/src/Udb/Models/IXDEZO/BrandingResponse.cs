/*
 * Returns one branding: id, name and display name, email, phone and url, plus its settings as a
 * sequence of named values.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class BrandingResponse
    {
        public int BrandingId { get; set; }

        public string Name { get; set; }

        public string DisplayName { get; set; }

        public string Email { get; set; }

        public string Phone { get; set; }

        public string Url { get; set; }

        public System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.IXDEZO.BrandingSetting> Settings { get; set; }
    }
}
