/*
 * Adds a products string and a navigation flag to the inherited tracking fields.
 */
namespace Jalvitor.Udb.Mobile.Core.Models.Marketing
{
    public sealed class UTMCodeExtension : UTMCode
    {
        public string Products { get; set; }
        public bool ShouldNavigate { get; }
    }
}
