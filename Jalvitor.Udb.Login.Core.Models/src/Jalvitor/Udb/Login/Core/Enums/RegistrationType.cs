namespace Jalvitor.Udb.Login.Core.Enums
{
    /// <summary>
    /// How the user registered: as a member of the public, or as a private banking client.
    /// </summary>
    public enum RegistrationType
    {
        Public,
        Private
    }
}
