namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// Reads the app's resources by key; the string readers return the key's text, or null when
    /// the key holds none, except FindResourceOrDefault, which returns an empty text then.
    /// </summary>
    public partial interface IResourceManager : Interfaces.General.ITextLocalization
    {
        /// <summary>The text of a page's section (the key "page.section").</summary>
        string GetPageSection(string page, string section) => GetKeyValueAsString(page + "." + section);

        /// <summary>A page's texts: all are read by entry name from the one store, so there is nothing more to load for a page.</summary>
        void RegisterPageResource<TPage>() { }

        /// <summary>The text kept under the key (GetKeyValueAsString).</summary>
        string GetStringByKey(string key) => GetKeyValueAsString(key);

        /// <summary>A property of a flow (its kind <typeparamref name="T"/>, its name) kept in the cache.</summary>
        System.Threading.Tasks.Task SetFlowPropertyFor<T>(string flow, string property, Jalvitor.Udb.Mobile.Utilities.Enumerations.AwsEmailValue value)
            => Utilities.Helpers.AppContainer.Instance.Resolve<General.ICacheService>().SetAsync($"{typeof(T).Name}.{flow}.{property}", value.ToString());

        /// <summary>A text of the store by its key.</summary>
        string GetLocalizedString(string key) => GetResourceText(key);

        /// <summary>The enrollment's texts: the area its keys are named in.</summary>
        string EnrollmentResource => nameof(EnrollmentResource);

        /// <summary>The app's layout manager.</summary>
        ILayoutManager LayoutManager => Utilities.Helpers.AppContainer.Instance.Resolve<ILayoutManager>();

        /// <summary>
        /// Keeps the latest agreements a sign-up must read (in the cache, under this member's name) for the legal
        /// documents screen.
        /// </summary>
        System.Threading.Tasks.Task SetLatestAgreements(System.Collections.Generic.List<Jalvitor.Udb.Models.IXDEZO.AgreementData> agreements)
            => Utilities.Helpers.AppContainer.Instance.Resolve<General.ICacheService>().SetAsync(nameof(SetLatestAgreements), agreements);

        /// <summary>
        /// The app's text store, read by entry name (null while it holds none).
        /// </summary>
        System.Resources.ResourceManager ResourceManager => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager;

        /// <summary>The profile screens' texts, read by key.</summary>
        Xamarin.CommunityToolkit.Helpers.LocalizationResourceManager ProfileResourceDictionary => Xamarin.CommunityToolkit.Helpers.LocalizationResourceManager.Current;

        /// <summary>The text a message shows when it has no attachments.</summary>
        string NoAttachmentsText => GetResourceValue(nameof(NoAttachmentsText));
        /// <summary>The text store's entry of the contact centre's number the enrollment's error screens offer.</summary>
        string UpgradeToDepositCellNumber => nameof(UpgradeToDepositCellNumber);

        /// <summary>The device's platform.</summary>
        Xamarin.Essentials.DevicePlatform Platform => Xamarin.Essentials.DeviceInfo.Platform;

        /// <summary>
        /// The registry of shared instances (the message centre's managed cases): none is kept, so
        /// none is found and removing drops nothing.
        /// </summary>
        bool TryGetResourceFrom<T>(string key, out T resource) { resource = default; return false; }
        void RemoveResourcesWithPrefix(string prefix) { }
        void HardRemoveInstanceFromResourceRegistry<T>() { }

        /// <summary>
        /// The text of a key in the app's text store, formatted with the values given; the description
        /// and number a debit card is listed with.
        /// </summary>
        string GetKeyValueAsString(string key) => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(key, Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        string GetResourceCultureValueByType(string key) => GetKeyValueAsString(key);
        /// <summary>The text of a key (ResourceKeys.Keys) in the app's text store, or the key while it holds none.</summary>
        string GetKey(string key) => GetFromDictionary(key);
        string GetValueByKey(string key) => GetKeyValueAsString(key);
        /// <summary>The app resource under the key (GetResource).</summary>
        string GetValue(string key) => GetResource(key);
        /// <summary>The text of a key, or the key itself while the store holds none for it.</summary>
        string GetFromDictionary(string key) => GetKeyValueAsString(key) ?? key;
        string GetDictionaryValue(string key) => GetFromDictionary(key);
        /// <summary>A message text by its key (MLResource), null while the store holds none.</summary>
        string GetMessageStringByKey(string key) => GetKeyValueAsString(key);
        /// <summary>The key's text, when the store holds one.</summary>
        bool TryGetResourceValue(string key, out string value) => (value = GetKeyValueAsString(key)) != null;
        /// <summary>The key's translation (TryGetResourceValue's form), when the store holds one.</summary>
        bool TryTranslate(string key, out string value) => TryGetResourceValue(key, out value);
        /// <summary>A menu's text by key, and whether the menu shows it (where the store holds its text).</summary>
        System.Threading.Tasks.Task<string> GetResourceTextByKeyAsync(string key) => System.Threading.Tasks.Task.FromResult(GetKeyValueAsString(key));
        System.Threading.Tasks.Task<bool> IsResourceVisibleByKeyAsync(string key) => System.Threading.Tasks.Task.FromResult(!string.IsNullOrEmpty(GetKeyValueAsString(key)));
        string FormatStrings(string key, params object[] values) => GetKeyValueAsString(key) is string format ? string.Format(format, values) : null;
        string GetAccountCardTypeDescription(Jalvitor.Udb.Models.DebitCards.AccountDebitCard debitCard) => GetKeyValueAsString(debitCard.StatusCode.ToString());
        string GetAccountCardTypeNumber(Jalvitor.Udb.Models.DebitCards.AccountDebitCard debitCard) => debitCard.CardMasked;

        T GetResource<T>(string key);

        /// <summary>The resource of the key from the named dictionary (the app keeps its resources in one store).</summary>
        T GetResource<T>(string key, string resourceDictionaryName) => GetResource<T>(key);
        /// <summary>The text of a key (GetResource).</summary>
        string this[string key] => GetResource(key);

        /// <summary>The texts by name, under the name the enrollment's address screens read them.</summary>
        ResourceTexts Resource => Resources;

        /// <summary>The store's text of the key, when it holds one.</summary>
        bool TryGetLocalizedString(string key, out string value)
        {
            value = this[key];
            return !string.IsNullOrEmpty(value);
        }
        string GetResource(string key);
        /// <summary>The style of that key in the app's resources, or null.</summary>
        System.Threading.Tasks.Task<Xamarin.Forms.Style> StyleResourcesFind(string key)
            => System.Threading.Tasks.Task.FromResult(Xamarin.Forms.Application.Current?.Resources.TryGetValue(key, out var style) == true ? style as Xamarin.Forms.Style : null);
        string GetString(string key);
        /// <summary>The text of the store under the key.</summary>
        string FindString(string key) => GetString(key);
        string GetStringNoTokens(string key) => GetString(key);
        /// <summary>A text of the store by its key, under the name the wire amount screen reads.</summary>
        string GetStringDictionary(string key) => GetString(key);
        /// <summary>The text of the key in the group of texts named (an investment profile's name among "InvestmentProfileIds"), read under "group.key".</summary>
        string GetString(string key, string group) => GetString(group + "." + key);

        /// <summary>The texts the screens read by name (the text store's entries).</summary>
        ResourceTexts Resources => new ResourceTexts();
        string GetResourceText(string key);
        T GetResourceValue<T>(string key);
        string GetResourceValue(string key);
        /// <summary>An image and a style of the app's resources, by key (an image not among them: the file of that name).</summary>
        Xamarin.Forms.ImageSource GetImageAsResourceValue(string key) => GetResourceValue<Xamarin.Forms.ImageSource>(key) ?? Xamarin.Forms.ImageSource.FromFile(key);
        Xamarin.Forms.Style GetStyleAsResourceValue(string key) => GetResourceValue<Xamarin.Forms.Style>(key);

        /// <summary>The message shown when the plan's transactions could not be read.</summary>
        string AccountLastPlanTransactionErrorMessage => GetResourceValue(nameof(AccountLastPlanTransactionErrorMessage));

        /// <summary>
        /// A scheduled alert's two tags: the texts of its kind's tag keys
        /// (ManageAlertsPage_AlertTag_{kind}_W1 and _W2), with the alert's account (****0002) in place of {0};
        /// with no text for the first, the account itself.
        /// </summary>
        (string, string) GetFormatAndSubstitueLocalizedTextFromResource(Models.Alerts.AlertScheduledModel item)
        {
            var account = Utilities.CultureHelpers.FormatObscuredAccountNumber(item.AccountNumber);
            string Tag(string key, string none) => GetResourceValue(key) is string text ? string.Format(text, account) : none;
            return (Tag($"ManageAlertsPage_AlertTag_{item.EventTypeModel}_W1", account), Tag($"ManageAlertsPage_AlertTag_{item.EventTypeModel}_W2", null));
        }
        string FindResourceOrDefault(string key);
        /// <summary>The key's text, else the default text given (the FAQ's texts, with a format's or a span's text).</summary>
        string FindResourceOrDefault(string key, string defaultText) => GetResource<string>(key) ?? defaultText;
        General.ITextLocalizationService TextLocalizationService { get; }
        /// <summary>
        /// The text store's reader (the text service), and the app's properties.
        /// </summary>
        General.ITextLocalization TextLocalization => TextLocalizationService as General.ITextLocalization;
        IApplicationProperties AppProperties => Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<IApplicationProperties>();
        /// <summary>
        /// Hands this manager to the view model's apply, which sets the target's texts from it.
        /// </summary>
        void ApplyLocalizedValue(object target, System.Action<IResourceManager> apply);
        string ManageAlerts_EditDeliveryPreferences { get; }
        /// <summary>
        /// The delivery preferences' row texts (each kind of notice), and the unreachable service's
        /// code and message.
        /// </summary>
        string ManageAlerts_PayeeChanged => GetResourceText(nameof(ManageAlerts_PayeeChanged));
        string ManageAlerts_GlobalAtmLimitChanged => GetResourceText(nameof(ManageAlerts_GlobalAtmLimitChanged));
        string ManageAlerts_CreditScoreChanged => GetResourceText(nameof(ManageAlerts_CreditScoreChanged));
        string ManageAlerts_CusipChanged => GetResourceText(nameof(ManageAlerts_CusipChanged));
        string ManageAlerts_InvestmentAccountChanged => GetResourceText(nameof(ManageAlerts_InvestmentAccountChanged));
        string ManageAlerts_AccountAging => GetResourceText(nameof(ManageAlerts_AccountAging));
        string ManageAlerts_RemoteDeposits => GetResourceText(nameof(ManageAlerts_RemoteDeposits));
        string ManageAlerts_IndirectLendin => GetResourceText(nameof(ManageAlerts_IndirectLendin));
        string ManageAlerts_BankRepositionType => GetResourceText(nameof(ManageAlerts_BankRepositionType));
        string ACST_46_Code => GetResourceText(nameof(ACST_46_Code));
        string ACST_46_Message => GetResourceText(nameof(ACST_46_Message));
        string EditSMS_PageTitle { get; }
        /// <summary>
        /// The key's text, as GetResourceText.
        /// </summary>
        string GetContent(string key);
        string GetResourceByName(string name);
        /// <summary>
        /// The theme the app applied (the default until one is).
        /// </summary>
        Jalvitor.Udb.Mobile.Utilities.Enumerations.TenantThemeNames SelectedTheme { get; }
        string DeleteAlert { get; }

        /// <summary>
        /// Closes the popup on top (the enrollment's information popups).
        /// </summary>
        System.Threading.Tasks.Task ClosePopupAsync() => Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync();
        /// <summary>
        /// The key's text, as GetResourceText (null when the store holds none).
        /// </summary>
        string TryGetResourceText(string key) => GetResourceText(key);

        /// <summary>
        /// The text of a key (GetResourceByName).
        /// </summary>
        string GetText(string key) => GetResourceByName(key);

        // A value as JSON text, and back.
        string Serialize(object value) => Newtonsoft.Json.JsonConvert.SerializeObject(value);
        T Deserialize<T>(string json) => Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json);

        /// <summary>
        /// The sheets' text lookups by key: FindResourceKey reads the text (empty when the key has
        /// none), TryFindText says whether the key has a text.
        /// </summary>
        string FindResourceKey(string key) => FindResourceOrDefault(key);

        /// <summary>
        /// Whether the customer's sign-on account exists: the session is signed in.
        /// </summary>
        System.Threading.Tasks.Task<bool> IsSignOnAccountExists() => System.Threading.Tasks.Task.FromResult(Jalvitor.Udb.Client.Models.UdbEnvironment.SessionClient?.DefaultRequestHeaders.Authorization != null);

        bool TryFindText(string key, out string text) => (text = GetResourceText(key)) != null;

        // A value of the resources by key; the store's name is the app's one store here.
        System.Threading.Tasks.Task<T> GetResourceValueAsync<T>(string key, string store) => System.Threading.Tasks.Task.FromResult(GetResourceValue<T>(key));

        // The same, from the app's one store.
        System.Threading.Tasks.Task<T> GetResourceValueAsync<T>(string key) => GetResourceValueAsync<T>(key, null);

        // The text of the key, as GetResource reads it.
        string GetTranslation(string key) => GetResource(key);
    
        /// <summary>
        /// Shows a content item (its title and text) in a dialog with no link.
        /// </summary>
        System.Threading.Tasks.Task ShowContentNoLinkAsync(Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices.AssetItem content) =>
            content == null ? System.Threading.Tasks.Task.CompletedTask : Xamarin.Forms.Application.Current?.MainPage?.DisplayAlert(content.Title, content.AssetContent, Jalvitor.Udb.Mobile.Utilities.Constants.StringConstants.Ok) ?? System.Threading.Tasks.Task.CompletedTask;

        /// <summary>
        /// The site's content entry of the id (the content the app ships), null when there is none.
        /// </summary>
        System.Threading.Tasks.Task<Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices.SiteCoreContent> GetContentFromSiteCoreAsync(string id) =>
            System.Threading.Tasks.Task.FromResult(Jalvitor.Udb.Mobile.Core.Utilities.SiteCoreContentStore.Get(id));

        // The stock page's panels read from the text store by node: a tile's title and the
        // informational footer.
        Jalvitor.Elrilia.Mobile.Core.Models.Observable.ProductTileResourceModel GetResourceByNode(string node)
            => new Jalvitor.Elrilia.Mobile.Core.Models.Observable.ProductTileResourceModel { Title = GetResource(node) };
        Jalvitor.Udb.Mobile.ViewModels.Invest.FooterMessage GetByNodeName(string node)
            => new Jalvitor.Udb.Mobile.ViewModels.Invest.FooterMessage { Source = GetResource(node), AsOf = System.DateTime.Now };

        /// <summary>The text of the key, else of the default key.</summary>
        string GetValueOrDefault(string key, string defaultKey) => GetResource(key) ?? GetResource(defaultKey);
        // Whether a page of the view model named stands in the navigation stack.
        bool ShowPageIfExist(string nameToFind) =>
            Xamarin.Forms.Application.Current?.MainPage?.Navigation.NavigationStack is System.Collections.Generic.IReadOnlyList<Xamarin.Forms.Page> stack
            && System.Linq.Enumerable.Any(stack, page => page?.BindingContext?.GetType().Name == nameToFind);
        /// <summary>
        /// The text store a screen reads its texts and automation ids from: the app has one store
        /// (the text service), whatever the area, state or start-up key asked for.
        /// </summary>
        General.ITextLocalization GetStartupLocalization() => TextLocalization;
        General.ITextLocalization AutomationLocalization => TextLocalization;
        /// <summary>The RIA total value chart's time ranges.</summary>
        string DateFiveDaysText => GetResourceText(nameof(DateFiveDaysText));
        string DateTenDaysText => GetResourceText(nameof(DateTenDaysText));
        string DateOneMonthText => GetResourceText(nameof(DateOneMonthText));
        string DateFiveMonthsText => GetResourceText(nameof(DateFiveMonthsText));
        General.ITextLocalization GetLocalization(Utilities.Enumerations.ApplicationLocalization area) => TextLocalization;
        IResourceManager GetTextLocalizationConfigurator(string key) => this;
        General.ITextLocalization GetLocalisation(string key) => TextLocalization;

        /// <summary>An account number as shown masked: its last four digits after an asterisk.</summary>
        string ParseAccountNumber(string accountNumber)
            => string.IsNullOrEmpty(accountNumber) ? string.Empty : "*" + (accountNumber.Length > 4 ? accountNumber.Substring(accountNumber.Length - 4) : accountNumber);
    
        /// <summary>The resources as a text store: a text by its key, in the culture the texts are read in.</summary>
        string Interfaces.General.ITextLocalization.GetText(string key) => GetString(key);
        string Interfaces.General.ITextLocalization.GetLocalization(string key) => GetString(key);
        void Interfaces.General.ITextLocalization.SetCulture(System.Globalization.CultureInfo culture) => Jalvitor.Udb.Mobile.Resources.TextResources.Culture = culture;

        /// <summary>
        /// Readies the large purchase time horizon's texts; they are read by entry name from the text
        /// store as the page shows them, so there is nothing to load beforehand.
        /// </summary>
        System.Threading.Tasks.Task LoadGoalLargePurchaseTimeHorizonLanguage() => System.Threading.Tasks.Task.CompletedTask;

        /// <summary>
        /// The bank's disclosure of the type: its address on the bank's site, handed to the callback.
        /// </summary>
        System.Threading.Tasks.Task RequestTransDisclosureAsync(Jalvitor.Udb.Mobile.Core.Constants.TransDisclosureEventTypes disclosureType, System.Action<string> onDisclosure)
        {
            onDisclosure(Jalvitor.Udb.Mobile.Core.Constants.UnauthenticatedConstants.DisclosureAddress(disclosureType));
            return System.Threading.Tasks.Task.CompletedTask;
        }

        /// <summary>The products pages' error headers and the CD title, from the text store.</summary>
        string ConnectionInterruptedHeaderText => GetKeyValueAsString(nameof(ConnectionInterruptedHeaderText));
        string EnrollmentErrorHeader => GetKeyValueAsString(nameof(EnrollmentErrorHeader));
        string CDTitle => GetKeyValueAsString(nameof(CDTitle));
    }
}
