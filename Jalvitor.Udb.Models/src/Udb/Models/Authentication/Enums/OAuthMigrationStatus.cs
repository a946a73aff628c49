/*
 * Empty enum with no named members, so its default value is an unnamed zero.
 */
namespace Jalvitor.Udb.Models.Authentication.Enums
{
    public enum OAuthMigrationStatus
    {
    }
}
