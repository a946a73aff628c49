/*
 * Holds the inputs for building a document URL: an access token, a redirect URL, the signer's
 * email and name, two user identifiers and an application user type. Each property stores and
 * returns its own field with no checks, so unset strings read as null.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class DocuSignCreateDocumentUrlViewModel
    {
        /// <summary>
        /// The access token is held as a plain string and passed through unchanged.
        /// </summary>
        private string accessToken;
        private string userRedirectUrl;
        private string signerEmail;
        private string signerName;
        private string tokenUserIdentifier;
        private string clientUserId;
        /// <summary>
        /// Enum field; it takes the enum's default value when not assigned.
        /// </summary>
        private BlendApplicationUserType blendUserType;
        public string AccessToken { get { return accessToken; } set { accessToken = value; } }
        public string UserRedirectUrl { get { return userRedirectUrl; } set { userRedirectUrl = value; } }
        public string SignerEmail { get { return signerEmail; } set { signerEmail = value; } }
        public string SignerName { get { return signerName; } set { signerName = value; } }
        public string TokenUserIdentifier { get { return tokenUserIdentifier; } set { tokenUserIdentifier = value; } }
        public string ClientUserId { get { return clientUserId; } set { clientUserId = value; } }
        public BlendApplicationUserType BlendUserType { get { return blendUserType; } set { blendUserType = value; } }
    }
}
