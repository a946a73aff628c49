using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Models.Organization
{
    public sealed class OrganizationRequest
    {
        /// <summary>
        /// [Required] rejects null, empty and whitespace-only ids by default.
        /// </summary>
        [Required]
        public string RiaId { get; set; }
        [Required]
        public bool Settings { get; set; }
        /// <summary>The advisory firm a co-branded sign-up names (its name and RIA number).</summary>
        public string OrganizationName { get; set; }
        public string OrganizationRIANumber { get; set; }
    }
}
