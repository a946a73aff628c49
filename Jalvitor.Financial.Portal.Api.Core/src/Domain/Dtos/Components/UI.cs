namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components
{
    /// <summary>
    /// Type markers written on the field bags so the client can tell them apart.
    /// </summary>
    public static class UI
    {
        public static class FIELD_TYPE
        {
            public const string BILLBOARD = "billboard";
            public const string DECISIONOFFERS = "decisionoffers";
            public const string CAROUSELTILE = "carouseltile";
        }
    }

    /// <summary>
    /// Names shared with the Salesforce configuration.
    /// </summary>
    public static class Configuration
    {
        public static class SalesForce
        {
            public static class Product
            {
                public const string JalvitorBank = "JalvitorBank";
                public const string Financial = "Financial";
            }
        }
    }
}
