using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// A security question a user can pick for identity challenges; seeded from Questions.json.
    /// </summary>
    public sealed class IdentityQuestion
    {
        [Key]
        public int Id { get; set; }
        public string Question { get; set; }
    }
}
