namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The names under which a page's values are handed on with the navigation (read back with
    /// INavigationService.GetQueryParameter), each its own name.
    /// </summary>
    public static class PageParams
    {
        public const string ContentView = nameof(ContentView);
        public const string OnSaveCallbackCommand = nameof(OnSaveCallbackCommand);
        public const string LoadCompletedEvent = nameof(LoadCompletedEvent);
        public const string ParentViewModel = nameof(ParentViewModel);
        public const string FilterParameters = nameof(FilterParameters);
    }
}
