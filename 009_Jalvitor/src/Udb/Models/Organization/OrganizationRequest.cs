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
    }
}
