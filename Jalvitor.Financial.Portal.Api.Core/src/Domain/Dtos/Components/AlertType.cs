/*
 * Info is 0, so an unset alert type reads as Info.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components
{
    public enum AlertType
    {
        Info = 0,
        Warning = 1,
        Success = 2
    }
}
