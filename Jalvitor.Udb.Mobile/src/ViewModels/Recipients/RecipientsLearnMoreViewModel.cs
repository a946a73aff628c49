/*
 * Fills a learn-more screen about recipients with texts from the resource manager. Initialize sets
 * the body text and the button label. DisplayOptions builds four fixed rows, each with a resource
 * title and body, an icon file and an automation id. ApplyQueryAttributes builds the rows once and
 * registers for InfoCardMessage, rebuilding them whenever such a message arrives. Both commands
 * only navigate back.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.ViewModels.Helps;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Constants;
using CommunityToolkit.Mvvm.Messaging;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients
{
    public sealed class RecipientsLearnMoreViewModel : RecipientsBaseViewModel, IQueryAttributable
    {
        #region Private Fields
        ObservableCollection<FullScreenListItem> _options;
        string _recipientsDetails;
        string _buttonText;

        private readonly IResourceManager _resourceManager;
        private readonly ILocalCacheHelper _localCacheHelper;
        /// <summary>
        /// Kept here as well as being passed to the base class, because the commands call it
        /// directly.
        /// </summary>
        private readonly INavigationService _navigationService;
        #endregion

        public RecipientsLearnMoreViewModel(INavigationService navigationService, IXamarinEssentialsService xamarinEssentialsService, IResourceManager resourceManager, ILocalCacheHelper localCacheHelper)
            : base(navigationService, xamarinEssentialsService)
        {
            _resourceManager = resourceManager;
            _localCacheHelper = localCacheHelper;
            _navigationService = navigationService;
        }

        #region Public Properties

        public ObservableCollection<FullScreenListItem> Options
        {
            get => _options;
            set => SetProperty(ref _options, value);
        }
        public string RecipientsDetails
        {
            get => _recipientsDetails;
            set => SetProperty(ref _recipientsDetails, value);
        }
        public string ButtonText
        {
            get => _buttonText;
            set => SetProperty(ref _buttonText, value);
        }

        public ICommand ButtonCommand { get; set; }

        public ICommand FullScreenDescriptionCommand { get; set; }

        #endregion

        #region Auxiliar Methods
        /// <summary>
        /// The base runs first. The two texts are read once here, while DisplayOptions reads its
        /// own resources again on every rebuild.
        /// </summary>
        public sealed override void Initialize()
        {
            base.Initialize();
            RecipientsDetails = _resourceManager.GetResource<string>(CoreConstants.LearnMorePageBodyOne);
            ButtonText = _resourceManager.GetResource<string>(CoreConstants.LearnMorePageButtonText);
        }
        
        public sealed override void InitializeCommands()
        {
            // The task returned by NavigateBackAsync is not awaited, so the command returns as
            // soon as navigation starts.
            FullScreenDescriptionCommand = new Command(() => _navigationService.NavigateBackAsync());
            
            // Does the same as FullScreenDescriptionCommand: the main button only leaves the
            // screen.
            ButtonCommand = new Command(() =>
            {
                _navigationService.NavigateBackAsync();
            });
        }
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Registers this instance with the weak-reference messenger. A second call on the same
            // instance, with no unregistering in between, makes the messenger throw, since it
            // refuses a duplicate registration.
            WeakReferenceMessenger.Default.Register<InfoCardMessage>(this, (recipient, message) =>
            {
                DisplayOptions();
            });

            // Built once now, without waiting for any message.
            DisplayOptions();
        }

        public void DisplayOptions()
        {
            // A new collection on each call, so a rebuild replaces the four rows instead of
            // appending four more.
            Options = new ObservableCollection<FullScreenListItem>();
            
            // Row 1
            Options.Add(new FullScreenListItem
            {
                Title = _resourceManager.GetResource<string>(CoreConstants.LearnMorePageSubTitleOne),
                Subtitle = _resourceManager.GetResource<string>(CoreConstants.LearnMorePageBodyTwo),
                Icon = "icon_accountdetails_payment_default.png",
                BasicContent = true,
                AutomationID = "FSLI-RecipientsLearnMore-Payments",
            });
            
            // Row 2
            Options.Add(new FullScreenListItem
            {
                Title = _resourceManager.GetResource<string>(CoreConstants.LearnMorePageSubTitleTwo),
                Subtitle = _resourceManager.GetResource<string>(CoreConstants.LearnMorePageBodyThree),
                Icon = "icon_accountdetails_transfer_default.png",
                BasicContent = true,
                AutomationID = "FSLI-RecipientsLearnMore-ElectronicTransfers",
            });
            
            // Row 3
            Options.Add(new FullScreenListItem
            {
                Title = _resourceManager.GetResource<string>(CoreConstants.LearnMorePageSubTitleThree),
                Subtitle = _resourceManager.GetResource<string>(CoreConstants.LearnMorePageBodyFour),
                Icon = "icon_transferfunds_address_default.png",
                BasicContent = true,
                AutomationID = "FSLI-RecipientsLearnMore-File",
            });
            
            // Row 4
            Options.Add(new FullScreenListItem
            {
                Title = _resourceManager.GetResource<string>(CoreConstants.LearnMorePageSubTitleFour),
                Subtitle = _resourceManager.GetResource<string>(CoreConstants.LearnMorePageBodyFive),
                Icon = "icon_favorites_default.png",
                BasicContent = true,
                AutomationID = "FSLI-RecipientsLearnMore-Favorites",
            });
        }
        #endregion
    }
}
