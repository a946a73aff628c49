/*
 * Component sizes; Large is 0, so an unset size reads as Large.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio
{
    public enum ComponentSize
    {
        Large = 0,
        Medium = 1,
        Small = 2
    }
}
