using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Settings;

namespace Jalvitor.Udb.Mobile.Core.Models.Settings
{
    /// <summary>
    /// The rows of the settings list, one a settings screen: its title read from the resources by
    /// key, its Tag the screen's route (the page's name); the sign-in row shows the choice saved.
    /// </summary>
    public static class SettingsListItem
    {
        public const string SignInPreferencesRoute = "SignInPreferencesPage";
        public const string SecurityQuestionsRoute = "SecurityQuesPage";

        public static ObservableCollection<FullScreenListItem> GetListItems(IResourceManager resourceManager, SignInPreferenceType signInPreference)
            => new ObservableCollection<FullScreenListItem>
            {
                Row(resourceManager, "SignInPreferences", SignInPreferencesRoute, signInPreference.ToString()),
                Row(resourceManager, "SecurityQuestions", SecurityQuestionsRoute, null),
            };

        static FullScreenListItem Row(IResourceManager resourceManager, string key, string route, string subtitle)
            => new FullScreenListItem
            {
                Title = resourceManager.GetResourceText(key),
                Subtitle = subtitle,
                Tag = route,
                AutomationID = key,
                IsEnabled = true
            };
    }
}
