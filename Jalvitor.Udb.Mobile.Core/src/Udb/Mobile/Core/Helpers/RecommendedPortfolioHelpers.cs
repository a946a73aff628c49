using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Xamarin.Forms;
using MPPortfolio = Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel.Constants.MPPortfolio;

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>The app's texts by entry name (null for none).</summary>
    public static class GlobalResourceHelper
    {
        public static string GetResourceValue(string key)
            => key == null ? null : global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[key];
    }

    /// <summary>The end of a tracked flow, sent to the analytics service with its status.</summary>
    public static class CommonHelper
    {
        public static void TrackEndEvent(string eventName, string status)
            => _ = AppContainer.Instance.Resolve<IAnalyticService>().TrackEventAsync(eventName, new Dictionary<string, string> { { nameof(status), status } });
    }

    /// <summary>The performance agent's event names of the managed portfolio enrolment.</summary>
    public static class PrisatixEvents
    {
        public static class ManagePortfolio
        {
            public const string RiskSurveyCompletedEvent = nameof(RiskSurveyCompletedEvent);
            public const string MpInvestingPortfolioViewed = nameof(MpInvestingPortfolioViewed);
            public const string RecommendedPortfolioViewed = nameof(RecommendedPortfolioViewed);
        }

        public static class InvestingEvents
        {
            public const string RiskLevelResult = nameof(RiskLevelResult);
        }
    }

    /// <summary>The app's popup navigation.</summary>
    public static class ApplicationDI
    {
        public static Rg.Plugins.Popup.Contracts.IPopupNavigation PopupNavigation => Rg.Plugins.Popup.Services.PopupNavigation.Instance;
    }

    /// <summary>The app's events: one published by name reaches its subscribers (the messaging centre).</summary>
    public static class EventService
    {
        public static void Publish(string eventName, object args)
            => MessagingCenter.Send<object, object>(typeof(EventService), eventName, args);
    }

    /// <summary>An alert of one button.</summary>
    public static class AppDialog
    {
        public static Task<string> CommonPopupButtonOne(string title, string message, string button)
            => AppContainer.Instance.Resolve<IDialogService>().ShowAlert(title, message, button, null);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>The codes the app's events carry.</summary>
    public static class EventCodes
    {
        public const string NextButtonEvent_Done_EventArgs = nameof(NextButtonEvent_Done_EventArgs);
    }

    /// <summary>The keys of the stock and bond asset classes.</summary>
    public static class Validation
    {
        public const string StockAssetClass = "Stock";
        public const string BondAssetClass = "Bond";
    }

    /// <summary>The asset classes by their keys.</summary>
    public sealed class AssetClassTypeEnum
    {
        public static readonly AssetClassTypeEnum Stock = new AssetClassTypeEnum(Validation.StockAssetClass);
        public static readonly AssetClassTypeEnum Bond = new AssetClassTypeEnum(Validation.BondAssetClass);

        private AssetClassTypeEnum(string value) => Value = value;

        public string Value { get; }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Extensions
{
    /// <summary>The recommended portfolio's formats, colours, analytics and commands.</summary>
    public static class RecommendedPortfolioExtensions
    {
        /// <summary>Sends the event to the analytics service: its name, else the source's.</summary>
        public static void SendEventAnalytics(this object source, string eventName = null)
            => _ = AppContainer.Instance.Resolve<IAnalyticService>().TrackEventAsync(string.IsNullOrEmpty(eventName) ? source?.ToString() : eventName,
                new Dictionary<string, string> { { nameof(source), source?.ToString() } });

        /// <summary>The amount as whole US dollars.</summary>
        public static string ToCurrencyLarge(this decimal amount) => amount.ToString("C0", CultureInfo.GetCultureInfo("en-US"));

        public static string ToCurrencyLarge(this decimal? amount) => (amount ?? 0).ToCurrencyLarge();

        /// <summary>The colour of a chart category: stocks, bonds, cash, else grey.</summary>
        public static Color MpDataItemGetCategoryColor(this string category)
            => category switch
            {
                MPPortfolio.StockAssetClassList => MPPortfolio.StockAssetDonutColor,
                MPPortfolio.BondAssetClassList => MPPortfolio.BondAssetDonutColor,
                MPPortfolio.CategoryChartCash => Color.FromHex(MPPortfolio.CashColor),
                _ => Color.Gray
            };

        public static SolidColorBrush ToSolidColorBrush(this Color color) => new SolidColorBrush(color);

        /// <summary>A command of the view model running the action.</summary>
        public static ICommand CreateChildCommand(this Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ICommandManager commandManager, Action<object> execute) => new Command(execute);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>A step pager: its steps' titles, the step shown and its size.</summary>
    public sealed class ViewPagerStack
    {
        public ViewPagerStack(List<string> titles, int currentStep, ViewPagerType type)
        {
            Titles = titles;
            CurrentStep = currentStep;
            Type = type;
        }

        public List<string> Titles { get; }
        public int CurrentStep { get; }
        public ViewPagerType Type { get; }
    }

    public enum ViewPagerType
    {
        Small,
        Large
    }
}

namespace Jalvitor.Udb.Models.Constants
{
    /// <summary>
    /// The open-checking enrolment's steps by number, each with its title (an entry of the text store),
    /// from its services to the build-wealth recommended portfolio.
    /// </summary>
    public static class Constants
    {
        public const int OPENCHECKING_MODULE_SERVICES = 1;
        public const int OPENCHECKING_MODULE_BO_RECOMMENDED = 2;

        public static readonly NavigationStepList EnrollmentOpeningCheckingAccountList = new NavigationStepList
        {
            { OPENCHECKING_MODULE_SERVICES, nameof(OPENCHECKING_MODULE_SERVICES) },
            { OPENCHECKING_MODULE_BO_RECOMMENDED, nameof(OPENCHECKING_MODULE_BO_RECOMMENDED) },
        };
    }

    /// <summary>Steps by number, each with the text store's entry of its title.</summary>
    public sealed class NavigationStepList : Dictionary<int, string>
    {
        /// <summary>The steps in order, each with its title from the text store.</summary>
        public IEnumerable<KeyValuePair<int, NavigationStep>> GetNavigationStepList()
            => this.OrderBy(step => step.Key).Select(step => new KeyValuePair<int, NavigationStep>(step.Key,
                new NavigationStep { StepTitle = global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[step.Value] }));
    }

    public sealed class NavigationStep
    {
        public string StepTitle { get; set; }
    }
}
