namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio
{
    /// <summary>
    /// A content area of the personalization service: its page key and name.
    /// </summary>
    public sealed class ContentAreaDto
    {
        public string Key { get; set; }

        public string Name { get; set; }
    }
}
