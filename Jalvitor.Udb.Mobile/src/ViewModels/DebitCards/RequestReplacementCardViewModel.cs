/*
 * Holds the state for a replacement-card request screen: a reason drop-down, delivery speed lists,
 * delivery details and comments. InitializeCommands registers the terms, comments, right-icon and
 * submit actions with the command manager, each under a key taken from the local storage key
 * handler. A reason passed in a parameter dictionary is stored in _reasonForReplacementObject, and
 * then the reason sheet command is executed. InitializeObjects uses that stored reason to select
 * the matching drop-down entry, or the first entry when none was given, and then preselects the
 * Standard delivery speed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.DebitCard;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.DebitCards;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Mobile.Core.Models.Cache.PersonalInformation;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    public sealed partial class RequestReplacementCardViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private Fields
        private BankAccount _bankAccount;
        private DebitCard _debitCard;
        private string _selectedReasonForReplacement;
        private string _commentsHeader;
        private string __noteText;
        private ObservableCollection<FullScreenListItem> _deliverySpeedItems;
        private ObservableCollection<FullScreenListItem> _deliverySpeedSelectedItems;
        private ObservableCollection<FullScreenListItem> _deliveryDetails;
        private ObservableCollection<BodyItemModel> _commentsCollection;
        /// <summary>
        /// InitializeObjects scans and indexes its Values, so the model and its Values must be
        /// populated before that method runs.
        /// </summary>
        private DropDownObservableModel<object> _reasonForReplacement;
        private bool _reasonForReplacementOpened;
        private bool _isEnabledSubmitButton;
        /// <summary>
        /// None means no reason arrived in the parameters; in that case InitializeObjects falls
        /// back to the first drop-down entry.
        /// </summary>
        private ReasonForReplacementEnum _reasonForReplacementObject;
        private AddEditListType _commentsType;
        private Address _currentAddress;

        public DropDownObservableModel<object> ReasonForReplacement
        {
            get => _reasonForReplacement;
            set => _reasonForReplacement = value;
        }

        public string SelectedReasonForReplacement
        {
            get => _selectedReasonForReplacement;
            set => _selectedReasonForReplacement = value;
        }

        public string CommentsHeader
        {
            get => _commentsHeader;
            set => _commentsHeader = value;
        }

        public ObservableCollection<FullScreenListItem> DeliverySpeedItems
        {
            get => _deliverySpeedItems;
            set => _deliverySpeedItems = value;
        }

        public ObservableCollection<FullScreenListItem> DeliverySpeedSelectedItems
        {
            get => _deliverySpeedSelectedItems;
            set { _deliverySpeedSelectedItems = value; }
        }

        public ObservableCollection<FullScreenListItem> DeliveryDetails
        {
            get => _deliveryDetails;
            set { _deliveryDetails = value; }
        }

        public ObservableCollection<BodyItemModel> CommentsCollection
        {
            get => _commentsCollection;
            set { _commentsCollection = value; }
        }

        public AddEditListType CommentsType
        {
            set { _commentsType = value; }
        }

        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        private readonly ICacheService _cacheService;
        private readonly IDebitCardsApiHandler _udbDebitCardService;
        private readonly ILoadingService _loadingService;
        private readonly IErrorService _errorService;
        #endregion

        #region Public Properties
        public bool IsEnabledSubmitButton
        {
            set => _isEnabledSubmitButton = value;
        }

        /// <summary>
        /// These getters are private, so outside code can assign the commands but only this class
        /// can execute them. InitializeReasonForReplacementFromParameters executes the first one.
        /// </summary>
        public ICommand OpenReasonForReplacementSheetCommand { set; private get; }
        public ICommand ViewTermsCommand { set; private get; }
        public ICommand CommentsCommand { set; private get; }
        public ICommand RightIconCommand { set; private get; }
        public ICommand SubmitCommand { set; private get; }
        private readonly ICommandManager _commandManager;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly ILayoutManager _layoutManager;
        private readonly IPersonalInfoApiHandler _personalInfoApiHandler;
        #endregion

        #region Constructors
        /// <summary>
        /// As in the other view models, localCacheHelper is dereferenced in the base call for
        /// AppPalette before any field is set.
        /// </summary>
        public RequestReplacementCardViewModel(
            INavigationService navigationService,
            IDebitCardsApiHandler udbDebitCardService,
            IDialogService dialogService,
            ICacheService cacheService,
            ILoadingService loadingService,
            IErrorService errorService,
            INightlyMaintenanceService nightlyMaintenanceService,
            ICommandManager commandManager,
            ILocalStorageKeyHandler localStorageKeyHandler,
            ILocalCacheHelper localCacheHelper,
            ILayoutManager layoutManager,
            IPersonalInfoApiHandler personalInfoApiHandler) : base(localCacheHelper.AppPalette)
        {
            _personalInfoApiHandler = personalInfoApiHandler;
            _layoutManager = layoutManager;
            _localCacheHelper = localCacheHelper;
            _navigationService = navigationService;
            _udbDebitCardService = udbDebitCardService;
            _dialogService = dialogService;
            _cacheService = cacheService;
            _loadingService = loadingService;
            _errorService = errorService;
            _commandManager = commandManager;
            _localStorageKeyHandler = localStorageKeyHandler;
        }

        public sealed override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Registers four handlers with the command manager after the base registrations. Each
        /// handler is stored under a key read from the local storage key handler, and every handler
        /// discards its argument.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            base.InitializeCommands();
            _commandManager.InitializeCommand(_localStorageKeyHandler.ViewTermsCommand, async arg => await ViewTermsTask());
            _commandManager.InitializeCommand(_localStorageKeyHandler.CommentCommand, i => GetRoute());
            _commandManager.InitializeCommand(_localStorageKeyHandler.RightIconCommand, arg => Clear());
            _commandManager.InitializeCommand(_localStorageKeyHandler.SubmitCommand, async arg => await Submit());
        }
        #endregion

        #region Methods
        [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "SuggestBaseTypeForParameter")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "SuggestVarOrType_SimpleTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "SuggestVarOrType_BuiltInTypes")]
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
        }

        /// <summary>
        /// A missing key yields ReasonForReplacementEnum.None. A boxed value that is neither this
        /// enum nor its underlying integer type fails the unboxing cast with InvalidCastException.
        /// </summary>
        private void InitializeReasonForReplacementFromParameters(Dictionary<string, object> reasonForReplacement)
        {
            _reasonForReplacementObject =
                reasonForReplacement.TryGetValue(NavigationParameterConstants.ReasonForReplacement,
                    out var reasonForReplacementParam)
                    ? (ReasonForReplacementEnum) reasonForReplacementParam
                    : ReasonForReplacementEnum.None;
            // The command runs right after the reason is stored, so it can already see the new
            // value. The property must have been assigned beforehand, or this line throws
            // NullReferenceException.
            OpenReasonForReplacementSheetCommand.Execute(null);
        }

        /// <summary>
        /// The method is async void but contains no await, so it runs to completion synchronously
        /// before returning to its caller.
        /// </summary>
        private async void InitializeObjects()
        {
            #region Reason For Replacement

            // Each drop-down Value is converted with ToString and parsed as an enum name or
            // number. Enum.Parse throws on any Value that is not a member, even on items that
            // would not match. Every item that matches calls OnReasonForReplacementChanged, so
            // duplicate entries would each call it.
            if (_reasonForReplacementObject != ReasonForReplacementEnum.None)
            {
                foreach (var dropDownItemModel in _reasonForReplacement.Values.Where(dropDownItemModel =>
                    (ReasonForReplacementEnum) Enum.Parse(typeof(ReasonForReplacementEnum),
                        dropDownItemModel.Value.ToString()!) == _reasonForReplacementObject))
                {
                    OnReasonForReplacementChanged(dropDownItemModel);
                }
            }
            else
            {
                // This branch needs at least one entry in Values; indexing an empty collection
                // throws.
                OnReasonForReplacementChanged(_reasonForReplacement.Values[0]);
            }

            #endregion

            // nameof produces the literal "Standard", so the item whose Value is exactly that
            // string is selected. When no item matches, FirstOrDefault passes null to
            // OnSelectionChanged.
            OnSelectionChanged(_deliverySpeedItems.FirstOrDefault(x => x.Value == nameof(DeliverySpeedEnum.Standard)));
        }
        #endregion
}
}
