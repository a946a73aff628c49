/*
 * Drives the screen that edits an existing payment recipient. ApplyQueryAttributes takes the payee
 * from the navigation query, or keeps the empty one from Initialize, and SetData fills the bound
 * collections from it. SetData also stores a JSON snapshot of the payee as first loaded in
 * Details.OriginalPayeeData. When EditCommand runs, UpdateRecipient copies the bound values back
 * into the payee and compares them with that snapshot to pick an UpdatePayeeType. It then sends
 * the update, and EditCommandFunction chooses the next page from the returned type. The snapshot
 * must exist before UpdateRecipient runs, so SetData has to come first.
 */
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enums;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Models.Payees;
using Syncfusion.XForms.Buttons;
using Xamarin.Essentials;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;
using DateTime = System.DateTime;
using System;
using Newtonsoft.Json;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using ShinyErrorController = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.ErrorController;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients
{
    public sealed class EditRecipientViewModel : RecipientsBaseViewModel, IQueryAttributable
    {
        #region Settings

        private ObservableCollection<FullScreenListItem> _settings;
        private ObservableCollection<FullScreenListItem> _eBills;
        private ObservableCollection<BodyItemModel> _nicknameCollection;
        private ObservableCollection<BodyItemModel> _memoCollection;
        private string _payeeName;
        private string _payeeNickname;
        private string _payeeMemo;
        private bool _isCheckRecipient;
        private bool _isEligibleRecipient;
        private Payee _payee;
        private readonly string _headerAutomationID = "EditRecipientHeader_";
        private readonly string _bodyAutomationID = "EditRecipientBody_";
        private readonly string _iconAutomationID = "EditRecipientIcon_";
        private int _recipientId = 0;
        private AddEditListType _nicknameEditListType;
        private AddEditListType _memoEditListType;


        #endregion Settings

        #region Constructors

        public EditRecipientViewModel(INavigationService navigationService, IXamarinEssentialsService xamarinEssentialsService,
            IToastService toastService = null, IDialogService dialogService = null, ILoadingService loadingService = null,
            ILayoutManagerDetails layoutManagerDetails = null, IRecipientsApiHandler recipientsApiHandler = null, IProgressDialogService progressDialogService = null,
            INightlyMaintenanceService nightlyMaintenanceService = null)
            : base(navigationService, xamarinEssentialsService, toastService, dialogService, loadingService,
                layoutManagerDetails, recipientsApiHandler, progressDialogService, nightlyMaintenanceService)
        {
        }

        #endregion Constructors

        #region Public Properties

        public ObservableCollection<FullScreenListItem> Settings
        {
            get { return _settings; }
            set { _settings = value; OnPropertyChanged(); }
        }

        public ObservableCollection<FullScreenListItem> EBills
        {
            get { return _eBills; }
            set { _eBills = value; OnPropertyChanged(); }
        }

        public string PayeeName
        {
            get { return _payeeName; }
            // Each change of the bound name re-evaluates AllFieldsEmpty, which lets
            // EditCommandFunction ignore the command once the name is cleared.
            set { _payeeName = value; OnPropertyChanged(); UpdateFieldsFilledStatus(); }
        }

        public ObservableCollection<BodyItemModel> NicknameCollection
        {
            get { return _nicknameCollection; }
            set { _nicknameCollection = value; OnPropertyChanged(); }
        }

        public ObservableCollection<BodyItemModel> MemoCollection
        {
            get { return _memoCollection; }
            set { _memoCollection = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// When true, an edited billing address counts as a change of its own
        /// (UpdatePayeeType.Address), and the verification path opens EditRecipientCheckSummary
        /// instead of AddRecipientsCN.
        /// </summary>
        public bool IsCheckRecipient
        {
            get { return _isCheckRecipient; }
            set { _isCheckRecipient = value; OnPropertyChanged(); }
        }

        public bool IsEligibleRecipient
        {
            get { return _isEligibleRecipient; }
            set { _isEligibleRecipient = value; OnPropertyChanged(); }
        }

        public AddEditListType NicknameEditListType
        {
            get { return _nicknameEditListType; }
            set { _nicknameEditListType = value; OnPropertyChanged(); }
        }

        public AddEditListType MemoEditListType
        {
            get { return _memoEditListType; }
            set { _memoEditListType = value; OnPropertyChanged(); }
        }

        public ICommand EditCommand { get; set; }

        #endregion Public Properties

        #region Public Methods

        public override sealed void Initialize()
        {
            // With this empty payee in place, SetData still has an object to work on when the
            // navigation query arrives empty.
            _payee = new Payee();
        }


        public override sealed void InitializeCommands()
        {
            EditCommand = new Command(EditCommandFunction);
        }

        /// <summary>
        /// Both tracking calls are awaited before the payee is read, so the screen is filled only
        /// after they finish.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            Tuple<bool, string> dialog1Number = new Tuple<bool, string>(false, "Information Modal 1");
            await PendoMonitoring.TrackEvent(dialog1Number, null, true);
            Tuple<bool, string> dialog2Number = new Tuple<bool, string>(false, "Information Modal 2");
            await PendoMonitoring.TrackEvent(dialog2Number, null, true);

            // An empty query keeps whatever payee is already held, normally the one from
            // Initialize; otherwise the payee is deserialized from the "Payee" entry.
            if (query.Count != 0)
            {
                _payee = query.GetObjectFromQuery<Payee>("Payee");
            }
            Title = AppLabels.PayeeEditTitle;
            SetData();
        }


        #endregion Public Methods

        #region Private Methods

        private void SetData()
        {
            // Details is needed both for the snapshot below and for the phone number sent when
            // navigating to verification.
            if (_payee!.Details == null)
                _payee!.Details = new PayeeDetailsModel();

            // The snapshot is taken only once. A payee that comes back with OriginalPayeeData
            // already set keeps its first snapshot, so later comparisons are always made against
            // the state before any edit. The payee is serialized while OriginalPayeeData is still
            // empty, so the snapshot does not nest an older one.
            if (string.IsNullOrEmpty(_payee!.Details.OriginalPayeeData))
            {
                _payee!.Details.OriginalPayeeData = JsonConvert.SerializeObject(_payee);
            }

            MemoCollection = ListItemManager.GetTransactionMemoCollection(_payee!, setOptionalInfo: true);
            NicknameCollection = ListItemManager.GetTransactionNicknameCollection(_payee!, setOptionalInfo: true);
            Settings = ListItemManager.GetPayeeListItemsForEdit(_payee!);
            EBills = ListItemManager.GetBillsListItems(_payee!);
            // Setting PayeeName already calls UpdateFieldsFilledStatus through its setter; the
            // call after it runs the same check again.
            PayeeName = _payee.DisplayName;
            UpdateFieldsFilledStatus();
        }

        private void EditCommandFunction()
        {
            // The work runs on a thread-pool task that is not awaited, so the command returns at
            // once. Any exception, including a failed update call, is recorded by the catch, and
            // no navigation happens.
            _ = OperationWrapper.Invoke(async () =>
            {
                await Task.Run(async () =>
                {
                    try
                    {
                        if (AllFieldsEmpty)
                            return;
                        else
                        {
                            Tuple<bool, string> VerificationCodeNumber =
                                new Tuple<bool, string>(false, "Verification Code");
                            await PendoMonitoring.TrackEvent(VerificationCodeNumber);
                            // The update is sent before any navigation, so the next page always
                            // follows a save that has already succeeded.
                            UpdatePayeeType updatePayeeType = await UpdateRecipient();


                            // Every type except Address leads to the verification step. payeeOnly
                            // is sent as the payee flow, and bill or payeeAndBillers as the bill
                            // flow. For example, a changed account number gives bill, then
                            // BillFlowType, then AddRecipientsCN, or EditRecipientCheckSummary for
                            // a check recipient.
                            if (updatePayeeType is UpdatePayeeType.payeeOnly or UpdatePayeeType.bill or UpdatePayeeType.payeeAndBillers)
                            {
                                string flow = updatePayeeType == UpdatePayeeType.payeeOnly ? Constants.PayeeFlowType : Constants.BillFlowType;
                                string route = Routes.AddRecipientsCN;
                                if (IsCheckRecipient)
                                {
                                    route = Routes.EditRecipientCheckSummary;
                                }
                                await _navigationService.NavigateToWithNavBar(route,
                                    new Dictionary<string, object>
                                    {
                                        {
                                            Constants.RecipientFlowType, flow
                                        },
                                        {
                                            Routes.VerificationCode, "true"
                                        },
                                        {
                                           Constants.MobilePhone, _payee?.Details?.ToPayeePhoneDisplay() ?? string.Empty
                                        },
                                        {
                                            Routes.Payee, _payee
                                        }
                                    });
                            }
                            else
                            {
                                // Only the Address result reaches this branch. If the first
                                // settings item is the address row and the platform is not UWP,
                                // the existing address page opens; otherwise the new-address page
                                // opens with EditFlow marked. Settings[0] throws on an empty list,
                                // and the catch records that.
                                if (Device.RuntimePlatform != Device.UWP && Settings != null && (Settings[0].Label == AppLabels.AddressLabel))
                                {
                                    await _navigationService.NavigateToWithNavBar(Routes.RecipientsAddress, new Dictionary<string, object>
                                {
                                    {
                                        Constants.RecipientFlowType, Constants.CheckFlowType
                                    },
                                {
                                        Routes.Payee,
                                        _payee
                                    },
                                {
                                    Routes.PHF, PayeeHistoryFlow.FromRecipientDetails.ToString() }

                                });
                                }
                                else
                                {
                                    await _navigationService.NavigateToWithNavBar(Routes.NewRecipientsAddress, new Dictionary<string, object>
                                {
                                    {
                                        Constants.RecipientFlowType, Constants.CheckFlowType
                                    },
                                {
                                        Routes.Payee,
                                        _payee
                                    },
                                {
                                    Routes.PHF, PayeeHistoryFlow.FromRecipientDetails.ToString()
                                },
                                {
                                    Routes.EditFlow, Routes.EditFlow
                                }
                                });
                                }
                            }
                        }
                    }
                    catch (Exception nex)
                    {
                        ShinyErrorController.RecordShinyMobileException(nex, "EditRecipientViewModel - EditCommandFunction");
                    }
                });
            });
        }
        /// <summary>
        /// RequiredFieldsFilled reads the payee model, while AllFieldsEmpty reads the bound
        /// PayeeName, as the user types it.
        /// </summary>
        private void UpdateFieldsFilledStatus()
        {
            // Both flags are public properties of the base class, so each assignment raises a
            // change notification for the view.
            RequiredFieldsFilled = !string.IsNullOrEmpty(_payee.DisplayName);
            AllFieldsEmpty = string.IsNullOrEmpty(_payeeName);
        }

        /// <summary>
        /// Saves the payee as edited (the name, nickname, address and account typed) and tells what
        /// changed against the payee the edit started from: the account number (bill), with the nickname too (payeeAndBillers), the address
        /// of a check recipient (Address), else the payee's own data (payeeOnly).
        /// </summary>
        private async Task<UpdatePayeeType> UpdateRecipient()
        {
            // The bound name and the first nickname item are written back into the payee first;
            // with no nickname items, NickName becomes null.
            _payee.DisplayName = PayeeName;
            _payee.NickName = NicknameCollection?.FirstOrDefault()?.Text;
            ListItemManager.SetPayeeFromListItemsForEdit(_payee, Settings);
            // This depends on SetData having stored the snapshot; a payee that never went through
            // SetData has no OriginalPayeeData to read back.
            var original = JsonConvert.DeserializeObject<Payee>(_payee.Details.OriginalPayeeData);
            var accountChanged = original.PaymentAccount != _payee.PaymentAccount;
            // The account change is checked first. For example, an account that goes from 1111 to
            // 2222 with the nickname unchanged gives bill, and the same change with a new nickname
            // gives payeeAndBillers. Addresses are compared as JSON, so equal field values match,
            // and two null addresses count as unchanged.
            var type = accountChanged && original.NickName != _payee.NickName ? UpdatePayeeType.payeeAndBillers
                : accountChanged ? UpdatePayeeType.bill
                : IsCheckRecipient && JsonConvert.SerializeObject(original.BillingAddress) != JsonConvert.SerializeObject(_payee.BillingAddress) ? UpdatePayeeType.Address
                : UpdatePayeeType.payeeOnly;
            // The response is not used. Only a thrown exception stops the flow, and the caller's
            // catch handles it.
            await ApiHandler.UpdatePayeeAsync(new UpdatePayeeRequest
            {
                UpdatePayeeType = type,
                PayeeUpdate = new PayeeUpdate
                {
                    PayeeId = _payee.PayeeId,
                    NickName = _payee.NickName,
                    BillerName = _payee.DisplayName,
                    PaymentAccount = _payee.PaymentAccount,
                    PaymentAccountMask = _payee.PaymentAccountMask,
                    BillingAddress = _payee.BillingAddress,
                    Phone = _payee.Phone,
                    UserTags = _payee.UserTags,
                }
            });
            // The caller uses the same type that was sent to the back end to choose the next page.
            return type;
        }


        #endregion Private Methods
    }
}
