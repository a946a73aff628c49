/*
 * Drives a beneficiaries screen for one bank account, in either add or manage mode. The choice
 * comes from navigation query values. In manage mode the account's beneficiaries are fetched and
 * mapped into bindable items. In add mode, or when the fetch returns null, blank slots are
 * appended until there are five. Saving checks that the shares total 100, validates each filled
 * item and sends the filled ones to the account API. It then either navigates back or writes each
 * server error onto the item it names. Item property changes re-raise SaveButtonEnable so the save
 * button follows whether any item has info.
 */
namespace Jalvitor.Udb.Mobile.ViewModels.Beneficiaries
{
    using Jalvitor.Extensions;
    using Jalvitor.FinancialPortal.Client;
    using Jalvitor.Udb.Mobile.Core.Constants;
    using Jalvitor.Udb.Mobile.Core.Interfaces.General;
    using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
    using Jalvitor.Udb.Mobile.Core.Models;
    using Jalvitor.Udb.Mobile.Core.ViewModels;
    using Jalvitor.Udb.Mobile.Models;
    using Jalvitor.Udb.Models.Accounts;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Windows.Input;
    using Xamarin.CommunityToolkit.ObjectModel;
    using Xamarin.Essentials;
    using Xamarin.Forms;
    using System.Linq;
    using Jalvitor.Udb.Models.Shared;
    using System.Runtime.CompilerServices;
    using Jalvitor.Udb.Mobile.Core.Enums;
    using System.ComponentModel.DataAnnotations;

    public sealed partial class BeneficiariesViewModel : BaseViewModel, IQueryAttributable
    {
        private readonly IDialogService _dialogService;
        private readonly INavigationService _navigationService;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly IToastService _toastService;
        private readonly ILoadingService _loadingService;
        private readonly IErrorService _errorService;
        private readonly IProgressDialogService _progressDialogService;
        private string _questionIcon;
        /// <summary>
        /// Taken from the "BankAccountId" query value; used for the fetch and stamped on every
        /// request instead of each item's own account id.
        /// </summary>
        private int _bankAccountId;
        /// <summary>
        /// Set from the query, and forced to true when the fetch returns null; SaveCommand reads it
        /// for its single-empty-item check.
        /// </summary>
        private bool _isAddBeneficiary;
        private ItemPicker<object> _selectedRelationshipItem;

        private ObservableCollection<ItemPicker<object>> _relationshipItems;
        public ObservableCollection<ItemPicker<object>> RelationshipItems
        {
            get => _relationshipItems;
            set { _relationshipItems = value; }
        }

        public string QuestionIcon
        {
            set => _questionIcon = value;
        }

        public bool IsAddBeneficiary
        {
            set => _isAddBeneficiary = value;
        }

        public int BankAccountId
        {
            get => _bankAccountId;
            set => _bankAccountId = value;
        }

        private ObservableCollection<BeneficiaryItem> _beneficiaryList;
        /// <summary>
        /// Written only by ValidateShares and read by SaveCommand to gate the whole save; false
        /// until a validation has run.
        /// </summary>
        private bool _validShare = false;
        private DateTime? _dateOfBirth;
        private List<DeleteBeneficiaryRequest> _deleteBeneficiary;
        public ObservableCollection<BeneficiaryItem> BeneficiaryList
        {
            get => _beneficiaryList;
            // Subscribes each incoming item's PropertyChanged so SaveButtonEnable is re-raised on
            // edits; it raises no change notification for BeneficiaryList itself.
            set 
            {
                if (value != null)
                    foreach (var item in value)
                        item.PropertyChanged += Item_PropertyChanged;

                _beneficiaryList = value; 
            }
        }

        public List<DeleteBeneficiaryRequest> DeleteBeneficiary
        {
            get => _deleteBeneficiary;
            set { _deleteBeneficiary = value; }
        }

        public ICommand SubmitRemoveCommand { get; }
        public ICommand RightIconXCommand { get => _rightIconXCommand; set { _rightIconXCommand = value; } }
        public ICommand InfoLinkCommand { get => _infoLinkCommand; set { _infoLinkCommand = value; } }
        public ICommand SaveButtonCommand { get => _saveButtonCommand; set { _saveButtonCommand = value; } }
        public ICommand AddBeneficiaryCommand { get => _addBeneficiaryCommand; set { _addBeneficiaryCommand = value; } }
        /// <summary>
        /// Evaluates to false when the list is null, and otherwise to whether any item HasInfo; the
        /// Count test never changes the result.
        /// </summary>
        public bool SaveButtonEnable => _beneficiaryList != null || _beneficiaryList?.Count > 0 ? _beneficiaryList.Any(_ => _.HasInfo) : false;
        private string _beneficiaryJsonlst;
        public string BeneficiaryJsonlst { get => _beneficiaryJsonlst; set => _beneficiaryJsonlst = value; }
        private readonly IMainThreadService _mainThreadService;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BeneficiariesViewModel(IDialogService dialogService, INavigationService navigationService, IAccountApiHandler accountApiHandler,
            IToastService toastService, ILoadingService loadingService, IErrorService errorService, IProgressDialogService progressDialogService, IMainThreadService mainThreadService)
        {
            _dialogService = dialogService;
            _navigationService = navigationService;
            _accountApiHandler = accountApiHandler;
            _toastService = toastService;
            _loadingService = loadingService;
            _errorService = errorService;
            _progressDialogService = progressDialogService;
            _mainThreadService = mainThreadService;
        }

        /// <summary>
        /// Fills the relationship picker options; the screen's mode and data come later, from
        /// ApplyQueryAttributes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Initialize()
        {
            LoadRelationshipsData();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void InitializeCommands()
        {
            // The right icon and the info link share one handler, so both show the same
            // explanatory alert.
            RightIconXCommand = new Command(InfoLinkCommandAsync);
            InfoLinkCommand = new Command(InfoLinkCommandAsync);
            // The add button starts the blank slots (and the save) as opening the screen to add does.
            AddBeneficiaryCommand = new Command(AddBeneficiary);
        }

        private ICommand _rightIconXCommand;
        private ICommand _infoLinkCommand;
        private ICommand _saveButtonCommand;
        private ICommand _addBeneficiaryCommand;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadRelationshipsData()
        {
            // BindableValue holds the upper-case code and DisplayValue the English label shown in
            // the picker.
            RelationshipItems = new ObservableCollection<ItemPicker<object>>
            {
                new ItemPicker<object> { DisplayValue = "Spouse", BindableValue = "SPOUSE"},
                new ItemPicker<object> { DisplayValue = "Child", BindableValue = "CHILD"},
                new ItemPicker<object> { DisplayValue = "Parent", BindableValue = "PARENT"},
                new ItemPicker<object> { DisplayValue = "Sibling", BindableValue = "SIBLING" },
                new ItemPicker<object> { DisplayValue = "Other", BindableValue = "OTHER" }
            };
        }

        /// <summary>
        /// Shows the loader, reads "IsAddBeneficiaryAccount" and "BankAccountId", then sets the
        /// title and either builds blank slots or fetches the account's beneficiaries. Being async
        /// void, any exception it throws is not returned to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            _mainThreadService.BeginInvokeOnMainThread(() => _loadingService.ShowLoading());
            // Both keys must be present for anything beyond showing the loader to happen.
            if (query.TryGetValue("IsAddBeneficiaryAccount", out string isAddBeneficiary))
            {
                IsAddBeneficiary = isAddBeneficiary.ParseAsBoolean();
                if (query.TryGetValue("BankAccountId", out string bankAccountId))
                {
                    BankAccountId = Convert.ToInt32(bankAccountId);
                    // Add mode needs no fetch, so the loader is hidden at once and the blank slots
                    // are built.
                    if (_isAddBeneficiary)
                    {
                        TitleText = Translations.Beneficiaries.AddBeneficiary;
                        _mainThreadService.BeginInvokeOnMainThread(() => _loadingService.HideLoading());
                        // Queued through the main-thread service so the collection the page binds
                        // to is built on the UI thread.
                        _mainThreadService.BeginInvokeOnMainThread(() => AddBeneficiary());
                    }
                    else
                    {
                        TitleText = Translations.Beneficiaries.ManageBeneficiaries;
                        // The loader is hidden only after this call returns, so it covers the
                        // whole request.
                        var result = await _accountApiHandler.GetAccountBeneficiary(_bankAccountId);
                        _mainThreadService.BeginInvokeOnMainThread(() => _loadingService.HideLoading());
                        // A non-null result, even an empty one, goes to manage mode; only null
                        // switches the screen to add mode.
                        if (result is not null)
                        {
                            CreateDetailList(result);
                        }
                        else
                        {
                            // With nothing on file, the screen falls back to add mode: add title,
                            // blank slots, and the add flag set for SaveCommand.
                            TitleText = Translations.Beneficiaries.AddBeneficiary;
                            _mainThreadService.BeginInvokeOnMainThread(() => AddBeneficiary());
                            IsAddBeneficiary = true;
                        }                        
                    }
                }
            }            
        }

        public void ValidateShares()
        {
            // Blank shares count as 0. For example "60" and "40" sum to 100 and pass, while "60"
            // and "30" sum to 90 and fail with a toast.
            decimal sumShares = _beneficiaryList.Sum(x => !string.IsNullOrEmpty(x.Share) ? Convert.ToDecimal(x.Share) : 0);
            // A total of 0, with every share blank, is accepted as valid, so only a non-zero total
            // other than 100 is refused.
            if (sumShares > 0 && sumShares != 100)
            {
                _toastService.ShortAlert(Translations.Beneficiaries.Beneficiary_Validation);
                _validShare = false;
            }
            else
            {
                _validShare = true;
            }
        }

        public void OrderBeneficiaryTitle()
        {
            // Assigns titles by position, so it expects at most five items, one per title.
            List<string> titlesList = new List<string> { Translations.Beneficiaries.FirstBeneficiary, Translations.Beneficiaries.SecondBeneficiary,
                Translations.Beneficiaries.ThirdBeneficiary, Translations.Beneficiaries.FourthBeneficiary, Translations.Beneficiaries.FifthBeneficiary };
            for (int i = 0; i < _beneficiaryList.Count; i++)
            {
                _beneficiaryList[i].Title = titlesList[i];
            }
        }
        
            /// <summary>
            /// Maps each API model to a bindable item, subscribes its PropertyChanged, and raises
            /// BeneficiaryList once at the end rather than per item.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateDetailList(ObservableCollection<Beneficiary> beneficiaryListModel)
        {
            TitleText = Translations.Beneficiaries.ManageBeneficiaries;
            _beneficiaryList = new ObservableCollection<BeneficiaryItem>();
            // Counts from 1, so the first model gets FirstBeneficiary and so on; a sixth or later
            // model gets an empty title.
            int i = 1;
            foreach (var item in beneficiaryListModel)
            {
                var beneficiaryItem = new BeneficiaryItem
                {
                    BeneficiaryNumber = item.BeneficiaryNumber.ParseToInt(),
                    GuidId = item.GuidId,
                    BankAccountId = item.BankAccountId.ParseToInt(),
                    Name = item.BeneficiaryName,
                    LastName = item.LastName,
                    FirstName = item.FirstName,
                    ChaseCustomerId = item.ChaseCustomerId,
                    BirthDate = item.BirthDate,
                    Ssn = item.Ssn,
                    Share = item.BeneficiaryRatioPercent.ParseToString(),
                    Relationship = item.RelationshipTypeCode,
                    UpdateStatus = item.UpdatedStatus,
                    Title = i == 1 ? Translations.Beneficiaries.FirstBeneficiary : i == 2 ? Translations.Beneficiaries.SecondBeneficiary : i == 3 ? Translations.Beneficiaries.ThirdBeneficiary :
                    i == 4 ? Translations.Beneficiaries.FourthBeneficiary : i == 5 ? Translations.Beneficiaries.FifthBeneficiary : ""
                };

                beneficiaryItem.PropertyChanged += Item_PropertyChanged;
                _beneficiaryList.Add(beneficiaryItem);
                i++;
            }
            OnPropertyChanged(nameof(BeneficiaryList));
            // In manage mode the save command only exists once the list has been built here.
            SaveButtonCommand = new Command(SaveCommand);
        }

        /// <summary>
        /// Runs the share check first, then three refusals in order: an empty single slot in add
        /// mode, filled items that fail IsValid, and no valid item at all. Only after these does it
        /// send the filled items. Each refusal shows a dialog; a failure while sending is caught
        /// below and shown as the save error dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void SaveCommand()
        {
            // With a null or empty list the error dialog shows and _validShare keeps its earlier
            // value, which decides whether the block below runs.
            if (_beneficiaryList is not null && _beneficiaryList.Count > 0)
                ValidateShares();
            else                            
                await _dialogService.ShowError(Translations.Beneficiaries.BeneficiarySave, Translations.Beneficiaries.BeneficiaryEmptyMessage, Translations.Common.OkText);

            if (_validShare)
            {
                // Counts filled but invalid items. For example, two filled items with one failing
                // IsValid gives 1, which shows the error dialog.
                int controlValidSave = _beneficiaryList == null || _beneficiaryList?.Count == 0 ? 0 : _beneficiaryList.Where(x => x.HasInfo == true && !x.IsValid()).Count();
                // Catches add mode with a single slot that has no info.
                if (_beneficiaryList.Count == 1 && _beneficiaryList[0].HasInfo == false  && _isAddBeneficiary)
                {
                    await _dialogService.ShowError(Translations.Beneficiaries.BeneficiarySave, Translations.Beneficiaries.BeneficiaryEmptyMessage, Translations.Common.OkText);
                }
                else if (controlValidSave > 0)
                {
                    await _dialogService.ShowError(Translations.Beneficiaries.BeneficiaryError_Title, Translations.Beneficiaries.BeneficiaryError_SubTitle, Translations.Common.OkText);
                }
                else
                {
                    try
                    {
                        // By this point no filled item is invalid, so this asks whether at least
                        // one item is valid at all.
                        bool validation = _beneficiaryList.Any(x => x.IsValid());
                        if (validation)
                        {
                            List<BeneficiaryRequest> beneficiaryJsonData = new List<BeneficiaryRequest>();
                            foreach (var item in _beneficiaryList)
                            {
                                if (item.HasInfo)
                                {
                                    // Only items with info are sent. The trailing space is trimmed
                                    // from the name, a blank SSN is sent as null, the share string
                                    // is parsed to an int, and the view model's account id is
                                    // used.
                                    BeneficiaryRequest beneficiaryItemJson = new BeneficiaryRequest{
                                        BeneficiaryNumber = item.BeneficiaryNumber.ParseToInt(),
                                        BeneficiaryGuidId = item.GuidId,
                                        BankAccountId = _bankAccountId,
                                        BeneficiaryName = item.Name.TrimEnd(),
                                        LastName = item.LastName,
                                        FirstName = item.FirstName,
                                        ChaseCustomerId = item.ChaseCustomerId,
                                        BirthDate = item.BirthDate,
                                        Ssn = string.IsNullOrEmpty(item.Ssn) ? null : item.Ssn,
                                        BeneficiaryRatioPercent = item.Share.ParseToInt(),
                                        RelationshipTypeCode = item.Relationship,
                                        UpdateStatus = item.UpdateStatus,
                                        IsValid = true
                                    };
                                    beneficiaryJsonData.Add(beneficiaryItemJson);                                    
                                }
                            }

                            List<SaveBeneficiaryResponse> beneficiaryResponseJson = new List<SaveBeneficiaryResponse>();
                            // The loader shows while the entries are sent (a refusal above shows
                            // its dialog alone). Hide the loader before rethrowing, so the outer
                            // catch shows its dialog without a spinner still on screen.
                            _mainThreadService.BeginInvokeOnMainThread(() => _loadingService.ShowLoading());
                            try
                            {
                                beneficiaryResponseJson = await _accountApiHandler.SetAccountBeneficiaries(beneficiaryJsonData);
                                _mainThreadService.BeginInvokeOnMainThread(() => _loadingService.HideLoading());
                            }
                            catch (Exception)
                            {
                                _mainThreadService.BeginInvokeOnMainThread(() => _loadingService.HideLoading());
                                throw;
                            }

                            var beneficiaryResponseList = beneficiaryResponseJson;
                            var successList = new List<SaveBeneficiaryResponse>();
                            var errorList = new List<SaveBeneficiaryResponse>();

                            foreach (var item in _beneficiaryList)
                            {
                                if (item.HasInfo)
                                {
                                    // Responses are matched to items by GUID. An item with no
                                    // matching response, or a StatusCode other than "200", goes to
                                    // errorList.
                                    var responseItem = beneficiaryResponseList.FirstOrDefault(x => x.BeneficiaryGuidId == item.GuidId);

                                    if (responseItem != null && responseItem.StatusCode == "200")
                                        successList.Add(beneficiaryResponseList.FirstOrDefault(x => x.BeneficiaryGuidId == item.GuidId));
                                    else
                                        errorList.Add(beneficiaryResponseList.FirstOrDefault(x => x.BeneficiaryGuidId == item.GuidId));
                                }
                            }

                            // Navigation happens only when every entry that was sent came back
                            // with status "200". It goes back to the account's settings, which
                            // read the account again as they show: the beneficiaries saved listed.
                            if (errorList.Count == 0)
                            {
                                await _navigationService.PopToPage(PageNames.AccountPage);

                                _mainThreadService.BeginInvokeOnMainThread(() => _toastService.ShortAlert(Translations.Beneficiaries.BeneficiarySuccess));

                            }
                            else
                            {
                                // Errors are placed by position: a response whose Field is "2"
                                // marks the third item in the list.
                                var beneficiaryListT = _beneficiaryList.ToList();
                                for (int i = 0; i < beneficiaryListT.Count; i++)
                                {
                                    if (errorList.Any(x => x.Field == i.ToString()))
                                    {
                                        var item = beneficiaryListT[i];
                                        // Prefers FieldMessage, falls back to Message, and finally
                                        // to the generic save text; items with no error have their
                                        // message cleared.
                                        var errorMessage = beneficiaryResponseList.FirstOrDefault(x => x.Field == i.ToString()).FieldMessage;

                                        if (string.IsNullOrEmpty(errorMessage))
                                            errorMessage = beneficiaryResponseList.FirstOrDefault(x => x.Field == i.ToString()).Message;

                                        if (!string.IsNullOrEmpty(errorMessage))
                                            item.ErrorMessage = errorMessage;
                                        else
                                            item.ErrorMessage = Translations.Beneficiaries.BeneficiarySave;
                                    }
                                    else
                                    {
                                        beneficiaryListT[i].ErrorMessage = String.Empty;
                                    }

                                    beneficiaryListT[i].IsValid();
                                }

                                // Assigning a new collection through the setter makes the page
                                // rebind, so the per-item error messages show.
                                BeneficiaryList = new (beneficiaryListT);
                                _mainThreadService.BeginInvokeOnMainThread(() => _loadingService.HideLoading());
                            }
                        }
                        else 
                        {
                            await _dialogService.ShowError(Translations.Beneficiaries.BeneficiarySave, Translations.Beneficiaries.BeneficiaryEmptyMessage, Translations.Common.OkText);
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception from building, sending or matching ends here with the
                        // loader hidden and the generic save dialog shown.
                        _mainThreadService.BeginInvokeOnMainThread(() => _loadingService.HideLoading());
                        await _dialogService.ShowError(Translations.Beneficiaries.BeneficiarySave, Translations.Beneficiaries.BeneficiaryEmptyMessage, Translations.Common.OkText);
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void InfoLinkCommandAsync()
        {
            // Shows the beneficiaries explanation on whatever page is current, with a single OK
            // button.
            Page currentPage = _navigationService.CurrentPage;
            await currentPage.DisplayAlert(Translations.Beneficiaries.BenefitiariesInfo, Translations.Beneficiaries.WhatIsBenefitiariesDes, Translations.Common.OkText);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddBeneficiary()
        {
            // Copies the existing items into a new collection, or starts empty when there is none,
            // so slots are appended after any entries on file.
            _beneficiaryList = new ObservableCollection<BeneficiaryItem>(_beneficiaryList ?? new ObservableCollection<BeneficiaryItem>());
            
            // The entries on file and blank slots after them make five, matching the five titles.
            // Each slot gets a fresh GUID string as its number.
            for (int i = _beneficiaryList.Count; i < 5; i++)
            {
                // Slot titles follow the slot's index. For example, two entries on file give slots
                // 2, 3 and 4 the Third, Fourth and Fifth titles; five or more on file add nothing.
                var beneficiaryItem = new BeneficiaryItem
                {
                    BeneficiaryNumber = Guid.NewGuid().ToString(),
                    Title = i == 0 ? Translations.Beneficiaries.FirstBeneficiary : i == 1 ? Translations.Beneficiaries.SecondBeneficiary : i == 2 ? Translations.Beneficiaries.ThirdBeneficiary :
                    i == 3 ? Translations.Beneficiaries.FourthBeneficiary : i == 4 ? Translations.Beneficiaries.FifthBeneficiary : ""
                };
                beneficiaryItem.PropertyChanged += Item_PropertyChanged;
                _beneficiaryList.Add(beneficiaryItem);
            }
            OnPropertyChanged(nameof(BeneficiaryList));

            // The save command is assigned here, when the blank slots are created, and with the entries on file.
            SaveButtonCommand = new Command(SaveCommand);
        }        

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BeneficiaryList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Re-raises SaveButtonEnable so a binding re-reads it when the collection's membership
            // changes.
            OnPropertyChanged(nameof(SaveButtonEnable));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Item_PropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            // Any property change on a subscribed item re-raises SaveButtonEnable, so the button
            // state is recomputed from every item's HasInfo.
            OnPropertyChanged(nameof(SaveButtonEnable));
        }
    }
}
