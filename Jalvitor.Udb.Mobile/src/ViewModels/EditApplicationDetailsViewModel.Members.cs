using System;
using System.Globalization;
using ResourceManager = System.Resources.ResourceManager;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The edit screen's other frame: its toolbar flags and titles, the section it shows, the catalog and profile it loads.
    /// </summary>
    public sealed partial class EditApplicationDetailsViewModel
    {
        /// <summary>Whether the profile read records any experience.</summary>
        private bool _isInvestmentExperience;

        /// <summary>The standard toolbar, progress bar, header and footer buttons (the edit screen hides them).</summary>
        public bool ShowToolbar { get; set; }
        public bool ShowSetupProgressbar { get; set; }
        public bool ShowToolbarContentView { get; set; }
        public bool ShowToolbarCloseMenu { get; set; }
        public bool ShowHeader { get; set; }
        public bool ShowFooterNavigationButtons { get; set; }

        /// <summary>The section of the application the page shows (a <see cref="NavigationPaths"/> name).</summary>
        public string Section { get; private set; }

        private Task GoBack() => _navigationService.GoBackAsync();

        private async Task GetInvestmentProfileCatalog()
            => _catalog = (await Jalvitor.Udb.Mobile.Utilities.StorageUtility.GetInvestmentProfileCatalog()).data;

        private async Task GetInvestmentProfile() => _profile = await FetchInvestmentProfile();

        /// <summary>A failed load: the error view, whose try again runs the retry.</summary>
        private void HandleExceptions(Exception exception, Action retry) => HandleException(exception, _ => retry());

        /// <summary>The edit toolbar's two lines: the page's edited field and its description.</summary>
        private void ShowToolbarEditApplication(string title, string subtitle)
        {
            FieldEdited = title;
            FieldDescriptionEdited = subtitle;
            OnPropertyChanged(nameof(FieldEdited));
            OnPropertyChanged(nameof(FieldDescriptionEdited));
        }

        /// <summary>Pendo's screen views (Pendo is not served): recorded as analytics events.</summary>
        private void ShowPendoAgreementView() => _navigationService.SendAnalyticsEvent(nameof(ShowPendoAgreementView), PageName);

        private void ShowPendoEditSelectorPage() => _navigationService.SendAnalyticsEvent(nameof(ShowPendoEditSelectorPage), PageName);

        private void NavigateTo(string section)
        {
            Section = section;
            OnPropertyChanged(nameof(Section));
        }

        /// <summary>A picker entry of the edit screen: its text and the catalog choice it carries.</summary>
        public sealed class ItemPicker<T>
        {
            public ItemPicker()
            {
            }

            public ItemPicker(string description, T value)
            {
                Description = description;
                Value = value;
            }

            public string Description { get; set; }
            public T Value { get; set; }

            public override string ToString() => Description;
        }
    }

    /// <summary>The sections of the investment profile an edit screen shows.</summary>
    public static class NavigationPaths
    {
        public const string EditInvestmentExperienceNickName = nameof(EditInvestmentExperienceNickName);
        public const string EditInvestmentExperienceInstrumentsNickName = nameof(EditInvestmentExperienceInstrumentsNickName);
        public const string EditInvestmentObjectiveNickName = nameof(EditInvestmentObjectiveNickName);
        public const string EditInvestmentHorizonAndRiskNickName = nameof(EditInvestmentHorizonAndRiskNickName);
        public const string EditDividentInstructionsNickName = nameof(EditDividentInstructionsNickName);
        public const string EditInvestmentExperienceOneNickName = nameof(EditInvestmentExperienceOneNickName);
        public const string EditInvestmentExperienceTwoNickName = nameof(EditInvestmentExperienceTwoNickName);
    }

    /// <summary>
    /// The pages' texts, read by entry name from PagesResources.resx.
    /// </summary>
    public static class PagesResources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.PagesResources", typeof(PagesResources).Assembly);

        public static string Edit_Step_1_of_7 => ResourceManager.GetString(nameof(Edit_Step_1_of_7), resourceCulture);
        public static string Edit_Step_2_of_7 => ResourceManager.GetString(nameof(Edit_Step_2_of_7), resourceCulture);
        public static string Edit_Step_3_of_7 => ResourceManager.GetString(nameof(Edit_Step_3_of_7), resourceCulture);
        public static string Edit_Step_4_of_7 => ResourceManager.GetString(nameof(Edit_Step_4_of_7), resourceCulture);
        public static string Edit_Step_5_of_7 => ResourceManager.GetString(nameof(Edit_Step_5_of_7), resourceCulture);
        public static string Edit_Step_6_of_7 => ResourceManager.GetString(nameof(Edit_Step_6_of_7), resourceCulture);
        public static string Dasboard_Try_Again => ResourceManager.GetString(nameof(Dasboard_Try_Again), resourceCulture);
        public static string CloseModal => ResourceManager.GetString(nameof(CloseModal), resourceCulture);
        public static string TradingProfile_NotFound_Title => ResourceManager.GetString(nameof(TradingProfile_NotFound_Title), resourceCulture);
        public static string TradingProfile_NotFound_Message => ResourceManager.GetString(nameof(TradingProfile_NotFound_Message), resourceCulture);
        public static string TradingProfile_Failed_Title => ResourceManager.GetString(nameof(TradingProfile_Failed_Title), resourceCulture);
        public static string TradingProfile_Failed_Message => ResourceManager.GetString(nameof(TradingProfile_Failed_Message), resourceCulture);
    }

    /// <summary>
    /// The signed-in user's profile data kept on the device (the preferences), one value per type, as JSON.
    /// </summary>
    public static class LocalUserProfileData
    {
        public static T GetData<T>()
        {
            var json = AppContainer.Instance.Resolve<IPreferencesService>().Get(typeof(T).FullName, (string)null);
            return json == null ? default : Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json);
        }

        public static void SaveData<T>(T data)
            => AppContainer.Instance.Resolve<IPreferencesService>().Set(typeof(T).FullName, Newtonsoft.Json.JsonConvert.SerializeObject(data));
    }

    public static class AsyncCommandSequenceExtensions
    {
        /// <summary>Runs the command, then the next one, then the last step, each after the one before has finished.</summary>
        public static async void ExecuteSequenceCommands(this AsyncCommand first, AsyncCommand next, Action then)
        {
            await first.ExecuteAsync();
            await next.ExecuteAsync();
            then();
        }
    }
}

namespace Jalvitor.Identity.Client.Contracts
{
    public static class MessageServiceDialogExtensions
    {
        /// <summary>
        /// Shows the message with its try-again and close buttons (the app's dialog service); closing runs the fallback.
        /// </summary>
        public static async System.Threading.Tasks.Task DisplayMessageWithFallback(this IMessageService messageService, string title, string message,
            string accept, string cancel, System.Action fallback)
        {
            var dialogService = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.IDialogService>();
            var pressed = await dialogService.DisplayAlert(title, message, accept, cancel);
            if (pressed != accept)
                fallback?.Invoke();
        }
    }
}
