namespace Jalvitor.Udb.Models.Configuration
{
    /// <summary>
    /// One identity-provider configuration as the configuration service lists it (its callers
    /// read no member of it yet).
    /// </summary>
    public sealed class IDPConfig
    {
    }
}
