using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Elrilia.Mobile.Core
{
    /// <summary>
    /// The loading shown in a page's toolbar while a tile reloads.
    /// </summary>
    public sealed class ToolBarLoading : ObservableObject
    {
        bool _isLoading;

        public bool IsLoading { get => _isLoading; private set => SetProperty(ref _isLoading, value); }

        public void StartToolBarLoading() => IsLoading = true;

        public void StopToolBarLoading() => IsLoading = false;
    }

    /// <summary>
    /// The app's texts by key, from its resource stores.
    /// </summary>
    public sealed class ResourceTexts
    {
        public string this[string key] => Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Udb.Mobile.Core.Interfaces.Helpers.IResourceManager>().GetResource<string>(key);
    }

    /// <summary>
    /// The tiles' analytics: views, events and errors, to App Center.
    /// </summary>
    public static class AnalyticsManager
    {
        public static void TrackView(string name) => Microsoft.AppCenter.Analytics.Analytics.TrackEvent(name);

        public static void TrackEvent(string name, System.Collections.Generic.IDictionary<string, string> properties = null) => Microsoft.AppCenter.Analytics.Analytics.TrackEvent(name, properties);

        public static void LogFabricCrash(System.Exception exception) => Microsoft.AppCenter.Crashes.Crashes.TrackError(exception);
    }

    public static class DebugConstants
    {
        public const string AUTO_AUTH_DEBUG_CATEGORY_STRING = "AutoAuth";
    }

    /// <summary>
    /// The credit agencies' names as the historic service answers them, and the date form of a score.
    /// </summary>
    public static class CreditScoreConstants
    {
        public const string Transunion = "TransUnion";
        public const string TransunionV2 = "TransUnionV2";
        public const string ErrorTransunion = "ErrorTransUnion";
        public const string AsOfDateFormat = "MM/dd/yyyy";

        /// <summary>The fewest scores a history chart draws, and the date form across it.</summary>
        public const int ChartMinCount = 2;

        /// <summary>The fewest scores the change chart tile compares.</summary>
        public const int ChartMinValidCount = ChartMinCount;
        public const string AcrossChartDateFormat = "MM/yyyy";
    }
}
