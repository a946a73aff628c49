/*
 * Holds plain data classes: a token record with role and permission maps, holders for email,
 * Swagger and SFOptions settings, a registry entry and a smaller token shape. Each property only
 * reads or writes its own storage, with no validation, and several settings properties have
 * setters only.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// AccessToken and Token, and UserName and Username, are separate properties with separate
    /// storage, so setting one leaves the other unchanged.
    /// </summary>
    public sealed class AuthenticationToken
    {
        private string accessToken;
        private string refreshToken;
        private int userId;
        private long tokenExpires;
        private string userName;
        private int? brandId;
        public string AccessToken { get => accessToken; set { accessToken = value; } }
        public string RefreshToken { get => refreshToken; set { refreshToken = value; } }
        public int UserId { get => userId; set { userId = value; } }
        /// <summary>
        /// A long here but an int in TokenJson, so copying it into TokenJson needs an explicit
        /// cast, which overflows for values above int.MaxValue.
        /// </summary>
        public long TokenExpires { get => tokenExpires; set { tokenExpires = value; } }
        public string UserName { get => userName; set { userName = value; } }
        /// <summary>
        /// Nullable here, so null can be stored, which TokenJson.BrandId, an int, cannot hold.
        /// </summary>
        public int? BrandId { get => brandId; set { brandId = value; } }
        public string Token { get; set; }
        public string TokenType { get; set; }
        public int TokenLife { get; set; }
        public System.DateTime IssuedUTC { get; set; }
        public System.DateTime ExpiresUTC { get; set; }
        public int BrandCode { get; set; }
        public string Username { get; set; }
        /// <summary>
        /// Get-only and created per instance, so each token starts with an empty map that callers
        /// fill but cannot replace; Add with an existing key throws, and keys compare
        /// case-sensitively.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Roles { get; } = new System.Collections.Generic.Dictionary<string, string>();
        public System.Collections.Generic.Dictionary<string, string> Permissions { get; } = new System.Collections.Generic.Dictionary<string, string>();
    }

    /// <summary>
    /// Only Host and ClientId are readable from outside; the secret and the three API values can be
    /// read only inside EmailConfig.
    /// </summary>
    public sealed class EmailConfig
    {
        private string host;
        private string clientId;
        private string clientSecret;
        private string tokenApi;
        private string sendEmailApi;
        private string updateEmailEditableSectionApi;
        public string Host { get => this.host; set { this.host = value; } }
        public string ClientId { get => this.clientId; set { this.clientId = value; } }
        public string ClientSecret { set { this.clientSecret = value; } }
        public string TokenApi { set { this.tokenApi = value; } }
        public string SendEmailApi { set { this.sendEmailApi = value; } }
        public string UpdateEmailEditableSectionApi { set { this.updateEmailEditableSectionApi = value; } }
    }
    public sealed class Registry
    {
        private string _Name;
        private bool _IsEnrolled;
        private string _RegistryID;

        public string Name { get => this._Name; set { this._Name = value; } }
        public bool IsEnrolled { get => this._IsEnrolled; set { this._IsEnrolled = value; } }
        /// <summary>
        /// Without a getter, the ID is readable only inside Registry.
        /// </summary>
        public string RegistryId { set { this._RegistryID = value; } }

    }

    public sealed class SFOptions
    {
        private string originator_id;
        private string business_channel_id;
        /// <summary>
        /// The two decimal limits stay 0 until assigned, and all four SFOptions properties are
        /// set-only with lower camel case names.
        /// </summary>
        private decimal appraised_value_limit;
        private decimal base_loan_amount_limit;
        public string originatorId { set { originator_id = value; } }
        public string businessChannelId { set { business_channel_id = value; } }
        public decimal appraisedValueLimit { set { appraised_value_limit = value; } }
        public decimal baseLoanAmountLimit { set { base_loan_amount_limit = value; } }
    }

    public sealed class SwaggerOptions
    {
        private string _jsonRoute;
        private string _description;
        private string _uiEndpoint;
        public string JsonRoute { set { _jsonRoute = value; } }
        public string Description { get => _description; set { _description = value; } }
        public string UiEndpoint { set { _uiEndpoint = value; } }
    }

    /// <summary>
    /// A smaller token shape with an int expiry and a non-nullable brand; an unset BrandId or
    /// TokenExpires reads as 0.
    /// </summary>
    public sealed class TokenJson
    {
        private string accessToken;
        private string refreshToken;
        private int userId;
        private int tokenExpires;
        private string userName;
        private int brandId;
        public string AccessToken { get => accessToken; set { accessToken = value; } }
        public string RefreshToken { get => refreshToken; set { refreshToken = value; } }
        public int UserId { get => userId; set { userId = value; } }
        public int TokenExpires { get => tokenExpires; set { tokenExpires = value; } }
        public string UserName { get => userName; set { userName = value; } }
        public int BrandId { get => this.brandId; set => this.brandId = value; }
    }
}
