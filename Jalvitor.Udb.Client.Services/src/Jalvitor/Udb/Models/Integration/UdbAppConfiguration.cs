namespace Jalvitor.Udb.Models.Integration
{
    /// <summary>
    /// The app's configuration of the UDB banking API.
    /// </summary>
    public sealed class UdbAppConfiguration
    {
        public string UdbBankingApiUrl { get; set; }
    }

    /// <summary>
    /// The encryption settings of the UDB calls: the API they target.
    /// </summary>
    public sealed class UdbEncryptionConfig
    {
        public string TargetApi { get; set; }
    }
}
