/*
 * User subtypes. ConsumerPrime, the only member, is the default.
 */
namespace Jalvitor.Identity.Client.Enums
{
    public enum UserSubType
    {
        ConsumerPrime
    }
}
