/*
 * Identity user states. Active is zero, so UdbUser starts Active.
 */
namespace Jalvitor.Identity.Client.Enums
{
    public enum UserState
    {
        Active,
        SoftTokenPendingSFLTMigration,
        NEEDS_CREDENTIALS_RESET
    }
}
