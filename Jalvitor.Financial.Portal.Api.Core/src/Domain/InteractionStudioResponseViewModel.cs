namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// Answer of a marketing action sent to Interaction Studio.
    /// </summary>
    public sealed class InteractionStudioResponseViewModel
    {
    }
}
