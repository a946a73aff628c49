using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary> A resource manager. </summary>
    public sealed class ResourceManager : Interfaces.Helpers.IResourceManager
    {
        /// <summary> The TextLocalizationService. </summary>
        private readonly Interfaces.General.ITextLocalizationService _textLocalizationService;

        /// <summary> The AutomationLocalizationService. </summary>
        private readonly Interfaces.General.ITextLocalizationService _automationLocalizationService;

        /// <summary> The ADALocalizationService. </summary>
        private readonly Interfaces.General.ITextLocalizationService _adaLocalizationService;

        /// <summary> The AppResourceService. </summary>
        private readonly Interfaces.General.IAppResourceService _appResourceService;

        /// <summary> Gets the text localization service. </summary>
        /// <value> The text localization service. </value>
        public Interfaces.General.ITextLocalizationService TextLocalizationService
        {
            // The accessor carries NoInlining, so the JIT keeps it as its own call rather than
            // folding it into callers. This holds the text localization service. As a get-only
            // auto-property, it can only be assigned in the constructor or an initializer.
            [MethodImpl(MethodImplOptions.NoInlining)]

            get;
        }

        /// <summary> Gets the automation localization service. </summary>
        /// <value> The automation localization service. </value>
        public Interfaces.General.ITextLocalizationService AutomationLocalizationService
        {
            // The automation localization service has the same interface type as the text and ADA
            // services. Callers tell the three apart only by which property they read, so swapping
            // constructor arguments would go unnoticed by the compiler.
            [MethodImpl(MethodImplOptions.NoInlining)]

            get;
        }

        /// <summary> Gets the ada localization service. </summary>
        /// <value> The ada localization service. </value>
        public Interfaces.General.ITextLocalizationService ADALocalizationService
        {
            // The ADA localization service is get-only, so after construction the reference cannot
            // change for the life of this instance. NoInlining keeps the getter a separate frame.
            [MethodImpl(MethodImplOptions.NoInlining)]

            get;
        }

        /// <summary> Gets the application resource service. </summary>
        /// <value> The application resource service. </value>
        public Interfaces.General.IAppResourceService AppResourceService
        {
            // The application resource service uses a different interface from the three
            // localization services, so a wrong argument here fails to compile. The getter stays a
            // separate call because of NoInlining.
            [MethodImpl(MethodImplOptions.NoInlining)]

            get;
        }

        /// <summary>
        /// A manager over the app's own text and resource services, as the container holds them.
        /// </summary>
        public ResourceManager()
            : this(AppContainer.Instance.Resolve<Interfaces.General.ITextLocalizationService>(), AppContainer.Instance.Resolve<Interfaces.General.ITextLocalizationService>(),
                  AppContainer.Instance.Resolve<Interfaces.General.ITextLocalizationService>(), AppContainer.Instance.Resolve<Interfaces.General.IAppResourceService>())
        {
        }

        /// <summary> Initializes a new instance of the <see cref="ResourceManager"/> class. </summary>
        /// <param name="textLocalizationService">      Service for getting the text localization. </param>
        /// <param name="automationLocalizationService"> Service for getting the text automation
        ///  localization. </param>
        /// <param name="adaLocalizationService">   Service for the ada localization. </param>
        /// <param name="appResourceService">   Service for the application resource. </param>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public ResourceManager(Interfaces.General.ITextLocalizationService textLocalizationService,
                                Interfaces.General.ITextLocalizationService automationLocalizationService,
                                Interfaces.General.ITextLocalizationService adaLocalizationService,
                                Interfaces.General.IAppResourceService appResourceService)
        {
            TextLocalizationService = textLocalizationService;
            AutomationLocalizationService = automationLocalizationService;
            ADALocalizationService = adaLocalizationService;
            AppResourceService = appResourceService;
        }

        public T GetResource<T>(string key) => AppResourceService.GetResource<T>(key);
        public string GetResource(string key) => GetResource<string>(key);
        public string GetString(string key) => GetResource<string>(key);
        public string GetResourceText(string key) => GetResource<string>(key);
        public T GetResourceValue<T>(string key) => GetResource<T>(key);
        public string GetResourceValue(string key) => GetResource<string>(key);
        public string FindResourceOrDefault(string key) => GetResource<string>(key) ?? string.Empty;
        public void ApplyLocalizedValue(object target, System.Action<Interfaces.Helpers.IResourceManager> apply) => apply(this);
        public string ManageAlerts_EditDeliveryPreferences => GetResourceText(nameof(ManageAlerts_EditDeliveryPreferences));
        public string EditSMS_PageTitle => GetResourceText(nameof(EditSMS_PageTitle));
        public string GetContent(string key) => GetResourceText(key);
        public string GetResourceByName(string name) => GetResourceText(name);
        public Jalvitor.Udb.Mobile.Utilities.Enumerations.TenantThemeNames SelectedTheme
            => System.Enum.TryParse(Jalvitor.Udb.Mobile.GlobalVariables._GlobalVariables.Instance.Theme, out Jalvitor.Udb.Mobile.Utilities.Enumerations.TenantThemeNames theme) ? theme : default;
        public string DeleteAlert => GetResourceText(nameof(DeleteAlert));
    }
}
