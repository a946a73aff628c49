/*
 * ASC is 0, so an unset sort direction means ascending.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public enum Sorted
    {
        ASC = 0 ,
        DESC = 1

    }
}
