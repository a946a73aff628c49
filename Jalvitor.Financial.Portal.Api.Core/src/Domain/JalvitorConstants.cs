namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// The token issuer and the claim type names that <see cref="Constants"/> builds the portal's
    /// claim URIs from (http://{Issuer}/{claim type}).
    /// </summary>
    public static class JalvitorConstants
    {
        public const string Issuer = "identity.jalvitor";

        public static class ClaimTypes
        {
            public const string AtlasId = "atlasid";
            public const string Username = "username";
            public const string Brand = "brand";
            public const string Cif = "cif";
            public const string SubType = "subtype";
        }
    }
}
