namespace Jalvitor.Financial.Portal.Api.Core.Domain.InteractionStudio
{
    /// <summary>
    /// A step of the user's path through the pages, as the personalized-content lookup takes it.
    /// </summary>
    public sealed class InteractionPathItem
    {
    }
}
