using System;

namespace Jalvitor.Udb.Core.Models
{
    public sealed partial class Claims
    {
        /// <summary>
        /// The user's reference in the back end, by which the user's accounts are looked up.
        /// </summary>
        public Guid UserReferenceId { get; set; }

        /// <summary>
        /// The login name the user signed in with.
        /// </summary>
        public string Login { get; set; }
    }
}
