/*
 * Gives identity advice levels 0 to 3, from Allow up to Deny.
 */
namespace Jalvitor.Udb.Models.DeliveryMethod.Enums
{
    public enum IdentityAdvice
    {
        Allow,
        Alert,
        IncreaseSecurity,
        Deny
    }
}
