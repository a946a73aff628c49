/*
 * Holds one application setting, the output email address, as a plain string.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class ApplicationSettings
    {
        public string OutputEmail { get; set; }
    }
}
