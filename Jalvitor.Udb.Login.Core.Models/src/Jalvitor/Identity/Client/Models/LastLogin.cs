using System;

namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// When a user last signed in.
    /// </summary>
    public class LastLogin
    {
        public DateTimeOffset? LastLoginDate { get; set; }
    }
}
