namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class DocuSignCreateDocumentUrlViewModel
    {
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
        public string AccessToken { set { accessToken = value; } }
        public string UserRedirectUrl { set { userRedirectUrl = value; } }
        public string SignerEmail { set { signerEmail = value; } }
        public string SignerName { set { signerName = value; } }
        public string TokenUserIdentifier { set { tokenUserIdentifier = value; } }
        public string ClientUserId { set { clientUserId = value; } }
        public BlendApplicationUserType BlendUserType { set { blendUserType = value; } }
    }
}
