/*
 * Groups three settings sections (application settings, email configuration and SF options) into
 * one object, with a settable property for each.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class AppOptions
    {
        #region Properties
        public ApplicationSettings AppSettings { get; set; }
        public EmailConfig EmailConfig { get; set; }
        public SFOptions SFOptions { get; set; }
        #endregion
    }
}
