namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// A screen's header as a view model sends it to the page that shows it (its title), with
    /// <see cref="BaseViewModelEvents.UpdateTitlePage"/>.
    /// </summary>
    public class BaseScreensViewModel : BaseViewModel
    {
    }

    /// <summary>
    /// The messages a view model sends its page through the messaging centre.
    /// </summary>
    public static class BaseViewModelEvents
    {
        public const string UpdateTitlePage = nameof(UpdateTitlePage);
    }
}
