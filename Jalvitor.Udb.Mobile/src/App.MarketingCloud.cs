namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// The app's push registration: the container's Marketing Cloud helper.
    /// </summary>
    public sealed partial class App
    {
        public static Core.Utilities.Helpers.MarketingCloudHelper MobilePush
            => DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.Helpers.IMarketingCloudHelper>() as Core.Utilities.Helpers.MarketingCloudHelper;
    }
}
