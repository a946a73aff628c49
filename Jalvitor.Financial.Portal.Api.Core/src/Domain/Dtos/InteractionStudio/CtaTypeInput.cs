namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio
{
    /// <summary>
    /// Call-to-action kind as sent by the personalisation service; same members as CtaType.
    /// </summary>
    public enum CtaTypeInput
    {
        Link = 0,
        Button = 1
    }
}
