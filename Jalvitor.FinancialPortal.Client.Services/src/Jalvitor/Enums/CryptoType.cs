namespace Jalvitor.Enums
{
    /// <summary>
    /// How ICryptographyService.EncryptAndBase64String encrypts a value.
    /// </summary>
    public enum CryptoType
    {
        Normal
    }
}
