using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA
{
    /// <summary>
    /// The RIA screens' way to the app's container, and the JSON their navigation queries carry.
    /// </summary>
    public static class IoC
    {
        public static ContainerAccess Container { get; } = new ContainerAccess();

        public static JsonText JsonSerializer { get; } = new JsonText();

        public static Core.Interfaces.General.INavigationService NavigationService => Container.GetInstance<Core.Interfaces.General.INavigationService>();

        public sealed class ContainerAccess
        {
            public T GetInstance<T>() => AppContainer.Instance.Resolve<T>();
        }

        public sealed class JsonText
        {
            public string Serialize(object value) => Newtonsoft.Json.JsonConvert.SerializeObject(value);

            public T Deserialize<T>(string json) => Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json);
        }
    }

    /// <summary>The icons of the people screen's rows, by file name (a blank image while the app ships none).</summary>
    public static class AppImages
    {
        public const string PeopleAccountPageIcon = "people_account_page_icon.png";
        public const string PeopleTrustedIcon = "people_trusted_icon.png";
        public const string PeopleInterestedIcon = "people_interested_icon.png";
    }

    /// <summary>The RIA screens' checks of what their query handed them.</summary>
    public static class Validations
    {
        public static bool IsNotNull(object value) => Utilities.Extensions.ObjectExtensions.IsNotNull(value);
    }

    /// <summary>The font sizes a screen's body text is given, by their size.</summary>
    public enum FontSizeDefaultValues
    {
        FontSize21 = 21
    }

    /// <summary>
    /// The error screen's handlers (AppConstants.ActionButtonClickedEventHandler, ...) added to its
    /// data as the work they run, and the names the screens show.
    /// </summary>
    internal static class RIAScreenExtensions
    {
        public static void Add(this Dictionary<string, object> data, string key, Func<Task> handler) => data[key] = handler;

        /// <summary>A name with its outer spaces trimmed and its inner runs of spaces made one ("  Ann   Lee " is "Ann Lee").</summary>
        public static string TrimUnnecessaryWhiteSpaces(this string text)
            => text == null ? null : System.Text.RegularExpressions.Regex.Replace(text.Trim(), @"\s+", " ");
    }
}

namespace Jalvitor.Udb.Mobile.Helpers
{
    /// <summary>
    /// Where the RIA screens go when the advisor firm cannot be read: back to the screen they were
    /// opened from (the Invest tab's root).
    /// </summary>
    public static class RIAHelpers
    {
        public static Task HandleRIAOrganizationRedirection(Core.Interfaces.General.INavigationService navigationService, Core.Interfaces.Helpers.ILayoutManagerDetails layoutManagerDetails)
            => navigationService.PopToRootAsync();
    }
}
