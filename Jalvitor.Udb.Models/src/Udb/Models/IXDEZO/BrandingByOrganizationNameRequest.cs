/*
 * Asks for one organization's branding by name, optionally with its settings.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class BrandingByOrganizationNameRequest
    {
        /// <summary>
        /// Declaring this constructor removes the parameterless one, so callers must pass both
        /// values.
        /// </summary>
        public BrandingByOrganizationNameRequest(string _organizationName, bool _includeSettings)
        {
            OrganizationName = _organizationName;
            IncludeSettings = _includeSettings;
        }

        /// <summary>
        /// DataAnnotations validation flags a null, empty or whitespace name by default.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required()]

        public string OrganizationName { get; set; }

        [System.ComponentModel.DataAnnotations.Required()]

        public bool IncludeSettings { get; set; }
    }
}
