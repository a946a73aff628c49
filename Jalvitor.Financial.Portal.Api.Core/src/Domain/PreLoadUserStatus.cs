/*
 * NoPreload is 0, the default value; Complete is the highest, at 6.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public enum PreLoadUserStatus
    {
        NoPreload = 0,
        AddInIdentity = 1,
        AddInOlbFailed = 2,
        AddAccountsFailed = 3,
        Preload = 4,
        AddInCAFailed = 5,
        Complete = 6
    }
}
