/*
 * Carries a captcha picture as raw bytes, along with its MIME type.
 */
namespace Jalvitor.Udb.Models.Payees
{
    public sealed class Captcha
    {
        public byte[] Image { get; set; }
        public string MimeType { get; set; }
    }
}
