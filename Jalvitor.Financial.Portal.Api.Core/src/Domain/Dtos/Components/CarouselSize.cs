/*
 * Large is 0, so an unset carousel size reads as Large.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components
{
    public enum CarouselSize
    {
        Large = 0,
        Medium = 1,
        Small = 2
    }
}
