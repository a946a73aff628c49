/*
 * Holds one compile-time constant base address per deployment environment, each written as an
 * absolute HTTPS address that ends with a trailing slash.
 */
namespace Jalvitor.Elrilia.Login.Client.Constants
{
    public static class LoginClientEnvironmentUrls
    {
        public const string LocalUrl = "https://localhost:7009/";

        public const string DevelopmentUrl = "https://login-api.dev.example/";

        public const string QAUrl = "https://login-api.qa.example/";

        public const string UATUrl = "https://login-api.uat.example/";

        public const string StagingUrl = "https://login-api.stg.example/";

        public const string ProductionUrl = "https://login-api.example/";
    }
}
