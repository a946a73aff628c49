/*
 * Numbers loan origination kinds from 1, so 0 names none.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public enum OriginationType
    {
        MORTGAGE = 1,
        HELOC = 2,
        HELOAN = 3
    }
}
