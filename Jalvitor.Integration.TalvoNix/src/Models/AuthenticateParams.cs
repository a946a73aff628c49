namespace Jalvitor.Integration.TalvoNix.Models
{
    /// <summary>
    /// Plain settable holder with no checks; any property may stay null, and the receiving platform
    /// decides what that means.
    /// </summary>
    public sealed class AuthenticateParams
    {
        /// <summary>
        /// User ID value. Used to identify the user in GAIA.
        /// </summary>
		public string UserId { get; set; }
        /// <summary>
        /// User Name value. Used to personalize the message in bubbles.
        /// </summary>
		public string UserName { get; set; }
        /// <summary>
        /// Authentication token value.
        /// </summary>
		public string AuthToken { get; set; }
    }
}
