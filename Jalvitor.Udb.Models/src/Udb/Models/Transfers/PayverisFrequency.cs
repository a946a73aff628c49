/*
 * Its one member, OneTime, is zero and so also the default.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    public enum PayverisFrequency
    {
        OneTime
    }
}
