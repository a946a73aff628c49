namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The pages INavigationService.Push finds by name: each the Shell route of its page.
    /// </summary>
    public sealed class PageLocator
    {
        /// <summary>The message centre's status page: one thread, its messages and reply.</summary>
        public string MessageStatus => "MessageLandingPage";
    }
}
