namespace Jalvitor.Financial.Portal.Api.Core.Constants
{
    /// <summary>
    /// The state of a signed-in user as the portal keeps it for the request; the same values, in
    /// the same order, as the identity client's UserState it is cast from.
    /// </summary>
    public enum UserState
    {
        Active,
        SoftTokenPendingSFLTMigration,
        NEEDS_CREDENTIALS_RESET
    }
}
