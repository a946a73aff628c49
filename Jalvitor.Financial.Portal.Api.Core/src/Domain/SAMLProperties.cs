using Jalvitor.Financial.Portal.Api.Core.Interfaces;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// Defines the <see cref="SAMLProperties" />
    /// </summary>
    public sealed class SAMLProperties : ISAMLProperties
    {
        /// <summary>
        /// Gets or sets the
        /// PartnerName
        /// </summary>
        public string PartnerName { get; set; }

        /// <summary>
        /// Gets or sets the
        /// RelayState
        /// </summary>
        public string RelayState { get; set; }

        /// <summary>
        /// Gets or sets the
        /// SAMLEncryptedKey
        /// </summary>
        public string SAMLEncryptedKey { get; set; }
        /// <summary>
        /// Gets or sets the
        /// SAMLKeyPassword
        /// </summary>
        public string SAMLKeyPassword { get; set; }
        /// <summary>
        /// Gets or sets the 
        /// DSPartnerName
        /// </summary>
        public string DSPartnerName { get; set; }
    }
}
