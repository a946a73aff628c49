/*
 * Call-to-action kinds; values match CtaTypeInput's, so a numeric cast keeps each member.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components
{
    public enum CtaType
    {
        Link = 0,
        Button = 1
    }
}
