using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// One named attribute of a portal user, with its source and data as plain strings.
    /// </summary>
    public sealed class BrivodorAttribute
    {
        [Key]
        public int Id { get; set; }
        public int UserId { get; set; }
        public string AttributeName { get; set; }
        public string AttributeSource { get; set; }
        public string AttributeData { get; set; }
    }
}
