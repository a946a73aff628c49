/*
 * Builds a get-started message sheet from the inherited MVAEvaluationResult. When its button is
 * tapped, the sheet closes and may open the enrollment screen. Initialize fills SheetItems, the
 * title, the description and the button text, then creates GetStartedCommand. MVAEvaluationResult
 * is read when Initialize runs, so whatever sets it (for example via RegisterParameters) must run
 * first. The destination comes from the row selection: SelectedItemsChanged caches it in
 * _navigationOption, and GetStarted falls back to scanning SelectedItems when nothing is cached.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.CommunityToolkit.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Xamarin.CommunityToolkit.Extensions;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Resources;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels
{
    /// <summary>
    /// Rows come from one of five paths: an expired branch, or one of four eligibility statuses
    /// that add an actionable row after the common headline.
    /// </summary>
    public sealed class GetStartedMessageSheetViewModel : BaseSheetViewModel, IQueryAttributable
    {
        #region Private Methods
        private string _messageTitle;
        private string _messageDescription;
        private string _getstartedText;
        /// <summary>
        /// Resolved from the app container when the instance is constructed; only GetStarted uses
        /// it, for the enrollment request.
        /// </summary>
        private readonly INavigationService _navigationService = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<INavigationService>();
        /// <summary>
        /// Starts as an empty collection so CreateSheetOptions can call Clear and AddRange on it
        /// directly; assigning null through the SheetItems setter would make those calls throw.
        /// </summary>
        private ObservableRangeCollection<SheetListItemObservableModel> _sheetItems = new ObservableRangeCollection<SheetListItemObservableModel>();
        /// <summary>
        /// Stays null until a collection is assigned through SelectedItems; both readers use
        /// null-conditional access for that reason.
        /// </summary>
        private ObservableRangeCollection<SheetListItemObservableModel> _selectedItems;
        /// <summary>
        /// Null means no selected row carries a navigation option; when set, GetStarted uses it
        /// ahead of scanning SelectedItems.
        /// </summary>
        private AddAccountNavigationEnum? _navigationOption;
        #endregion

        #region Public Commands
        /// <summary>
        /// The view binding reads the command; it is set again each
        /// time InitializeCommands runs.
        /// </summary>
        public ICommand GetStartedCommand { get; set; }
        #endregion

        #region Public Properties
        public string MessageTitle
        {
            get => _messageTitle;
            set => SetProperty(ref _messageTitle, value);
        }
        public string MessageDescription
        {
            get => _messageDescription;
            set => SetProperty(ref _messageDescription, value);
        }
        public string GetStartedText
        {
            get => _getstartedText;
            set => SetProperty(ref _getstartedText, value);
        }
        public ObservableRangeCollection<SheetListItemObservableModel> SheetItems
        {
            get => _sheetItems;
            set => SetProperty(ref _sheetItems, value);
        }
        public ObservableRangeCollection<SheetListItemObservableModel> SelectedItems
        {
            get => _selectedItems;
            set
            {
                // SelectedItemsChanged runs only through this setter, so adding rows to an
                // existing collection does not refresh _navigationOption, while assigning a new
                // collection does.
                SetProperty(ref _selectedItems, value, propertyChanged: SelectedItemsChanged);
            }
        }
        #endregion

        #region Constructors
        #endregion

        #region Public Methods
        /// <summary>
        /// Query values are passed unchanged to the base RegisterParameters.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
            => RegisterParameters(query);
        #endregion

        #region ViewActions
        /// <summary>
        /// Rows and the button text are rebuilt on each call, so a second Initialize reflects the
        /// current MVAEvaluationResult; the command is recreated afterwards.
        /// </summary>
        public sealed override void Initialize()
        {
            CreateSheetOptions();
            InitializeCommands();
        }

        #endregion

        #region OnNavigating
        #endregion

        #region Commands
        /// <summary>
        /// The first row is always a headline with IsVisible false. EXPIRED gets only that row,
        /// with the close icon and the expire text. Every other status gets the check icon and the
        /// standard message, plus one actionable row for TRUE, MANUAL, INCOMPLETE or PENDING. For
        /// example, MANUAL yields two rows, the attachment icon and the button text Common_Apply.
        /// </summary>
        private void CreateSheetOptions()
        {
            var items = new List<SheetListItemObservableModel>();
            // EXPIRED is handled before the switch and does not set GetStartedText, so the button
            // keeps whatever text it had.
            if (MVAEvaluationResult == AccountEligibilityStatus.EXPIRED)
            {
                items.Add(new SheetListItemObservableModel()
                {
                    ElementType = ItemSheetType.GetStartedMessageSheet,
                    Icon = ImageIconsConstants.ic_x_close,
                    IsVisible = false,
                    Text = ScreenContent.Strings.GetStarted_MessageSheet_ExpireMessage,
                });
            }
            else
            {
                items.Add(new SheetListItemObservableModel()
                {
                    ElementType = ItemSheetType.GetStartedMessageSheet,
                    Icon = ImageIconsConstants.circle_check,
                    IsVisible = false,
                    Text = ScreenContent.Strings.GetStarted_MessageSheet_Message,
                });

                // All four cases navigate with ApplyNow; they differ only in button text, icon and
                // subtitle. A status outside these four adds no second row and leaves
                // GetStartedText unchanged.
                switch (MVAEvaluationResult)
                {
                    case AccountEligibilityStatus.TRUE:
                        GetStartedText = ScreenContent.Strings.Common_Applynow;
                        items.Add(new SheetListItemObservableModel()
                        {
                            ElementType = ItemSheetType.GetStartedMessageSheet,
                            Icon = ImageIconsConstants.ic_arrow_right,
                            Text = ScreenContent.Strings.GetStarted_MessageSheet_Submessage,
                            NavigationOption = AddAccountNavigationEnum.ApplyNow
                        });
                        break;

                    case AccountEligibilityStatus.MANUAL:
                        GetStartedText = ScreenContent.Strings.Common_Apply;
                        items.Add(new SheetListItemObservableModel()
                        {
                            ElementType = ItemSheetType.GetStartedMessageSheet,
                            Icon = ImageIconsConstants.ic_attachment_icon,
                            Text = ScreenContent.Strings.GetStarted_MessageSheet_Submessage_Manual,
                            NavigationOption = AddAccountNavigationEnum.ApplyNow
                        });
                        break;

                    case AccountEligibilityStatus.INCOMPLETE:
                        GetStartedText = ScreenContent.Strings.Common_Applynow;
                        items.Add(new SheetListItemObservableModel()
                        {
                            ElementType = ItemSheetType.GetStartedMessageSheet,
                            Icon = ImageIconsConstants.ic_arrow_right,
                            Text = ScreenContent.Strings.GetStarted_MessageSheet_Submessage_Incomplete,
                            NavigationOption = AddAccountNavigationEnum.ApplyNow
                        });
                        break;

                    case AccountEligibilityStatus.PENDING:
                        GetStartedText = ScreenContent.Strings.Common_Continue;
                        items.Add(new SheetListItemObservableModel()
                        {
                            ElementType = ItemSheetType.GetStartedMessageSheet,
                            Icon = ImageIconsConstants.ic_arrow_right,
                            Text = ScreenContent.Strings.GetStarted_MessageSheet_Submessage_Pending,
                            NavigationOption = AddAccountNavigationEnum.ApplyNow
                        });
                        break;
                }
            }

            // The existing instance is refilled rather than replaced, so views bound to it stay
            // attached; AddRange adds the rows in one batch.
            SheetItems.Clear();
            SheetItems.AddRange(items);
            // MessageRule gets the row count: 1 for EXPIRED or an unlisted status, and 2 for TRUE,
            // MANUAL, INCOMPLETE or PENDING.
            MessageRule = SheetItems.Count;
            MessageTitle = ScreenContent.Strings.GetStarted_MessageSheet_Title;
            MessageDescription = ScreenContent.Strings.GetStarted_MessageSheet_Description;
        }

        public sealed override void InitializeCommands()
        {
            // The command is rebuilt on each call and wraps GetStarted with no can-execute
            // condition.
            GetStartedCommand = CommandFactory.Create(GetStarted);
        }

        /// <summary>
        /// Resolves the destination, closes the sheet, then navigates only for ApplyNow. A null or
        /// any other option ends right after the sheet closes.
        /// </summary>
        private async void GetStarted()
        {
            // The cached option wins. Otherwise the first selected row with a non-null
            // NavigationOption is used, skipping null entries; a null SelectedItems gives null.
            var getstarted = _navigationOption ?? SelectedItems?.FirstOrDefault(x => x?.NavigationOption != null)?.NavigationOption;
            // The sheet is popped without animation before any navigation, and this happens even
            // when nothing follows.
            await Navigation.PopModalAsync(animated: false);
            if (getstarted == null)
            {
                return;
            }

            switch (getstarted)
            {
                case AddAccountNavigationEnum.ApplyNow:
                    // Opens the enrollment screen modally with the DefinitivePortfolio flow,
                    // passing the account name, FromMVA and the eligibility result as an anonymous
                    // object.
                    await _navigationService.RequestNavigationAsync(ViewName.EnrollmentScreen, parameters: new { AccountName = Name, FromMVA = FromMVA, MVAEvaluationResult }, run: NavigationType.ModalAsync, action: ActionFlow.DefinitivePortfolio);
                    break;

                default:
                    return;
            }
        }

        #endregion

        #region Observables
        /// <summary>
        /// Preserve asks the Xamarin linker to keep this method.
        /// </summary>
        [Xamarin.Forms.Internals.Preserve]
        private void SelectedItemsChanged()
        {
            // Recomputed from the newly assigned collection; it becomes null when the collection
            // is null or no row has a NavigationOption.
            _navigationOption = SelectedItems?.FirstOrDefault(x => x.NavigationOption != null)?.NavigationOption;
        }
        #endregion
    }
}
