/*
 * Holds a client's operating system and browser names and versions as four plain strings.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class UserAgent
    {
        #region Properties
        public string OSName { get; set; }
        public string OSVersion { get; set; }
        public string BrowserName { get; set; }
        public string BrowserVersion { get; set; }
        #endregion
    }
}
