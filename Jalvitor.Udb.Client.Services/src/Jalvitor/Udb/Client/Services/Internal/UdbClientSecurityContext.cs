using Jalvitor.Udb.Models.Integration;

namespace Jalvitor.Udb.Client.Services.Internal
{
    /// <summary>
    /// The UDB client's security settings: the app configuration (the banking API's address) and
    /// the encryption settings (the API the encrypted calls target), one set for the process.
    /// </summary>
    public sealed class UdbClientSecurityContext
    {
        public static UdbClientSecurityContext Current { get; set; } = new UdbClientSecurityContext();

        public UdbAppConfiguration AppConfiguration { get; set; } = new UdbAppConfiguration();

        public UdbEncryptionConfig EncryptionConfig { get; set; } = new UdbEncryptionConfig();
    }
}
