namespace Jalvitor.Udb.Models.IXDEZO.Enums
{
    public enum AgreementResponseType
    {
        Welcome
    }

    /// <summary>The device's cached values the sign-up reads, by number.</summary>
    public enum LocalCachingKeysEnum
    {
        UsernameVerificationData
    }
}
