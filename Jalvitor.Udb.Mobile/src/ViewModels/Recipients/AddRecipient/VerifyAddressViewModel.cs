using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Pages;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Models.Shared;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.AddRecipient
{
    public sealed partial class VerifyAddressViewModel : AddRecipientBaseViewModel, IQueryAttributable
    {
        private readonly string headerAutomationID = "89";
        private readonly string bodyAutomationID = "90";
        private readonly string iconAutomationID = "91";

        private int recipientId;

        #region Model Properties
        private ObservableCollection<FullScreenListItem> _addressItems = new ObservableCollection<FullScreenListItem>();
        public ObservableCollection<FullScreenListItem> AddressItems { get => _addressItems; set => SetProperty(ref _addressItems, value); }
        private BillerAccountValidation _billerAccountValidation = new BillerAccountValidation();
        private string _billerAccountValidationString;

        private string _accountNumber;
        private string _nickname;
        private string _description;
        public string Description { get => _description; set => SetProperty(ref _description, value); }

        #endregion

        #region Commands

        private ICommand _dontSeeCorrectAddressCommand = null;
        public ICommand DontSeeCorrectAddressCommand
        {
            get
            {
                return _dontSeeCorrectAddressCommand ?? (_dontSeeCorrectAddressCommand = new AsyncCommand(async () =>
                {
#if ENABLE_DETAILED_CONTEXT
                    this.RequestContext.Push<AddRecipientContext>(ContextFactory.CreateAddRecipientContext().SetMethod(PageConstants.DontSeeCorrectAddressClicked));
#endif
                    var viewModel = new AddAddressManuallyViewModel();
                    viewModel.IsModal = true;
                    Func<AddAddressManuallyModel, Task> manualAddressCallback = async (model) =>
                    {
                        bool adressExists = true;
                        string description;
                        if (String.IsNullOrWhiteSpace(model.AccountTypeDescription))
                        {
                            if (model.Line2 == null)
                            {
                                model.Line2 = String.Empty;
                            }
                            description = model.Line1 + " " + model.Line2 + ", " + model.City + ", " + model.StateDescription + ", " + model.Zip;
                        }
                        else
                        {
                            description = model.AccountType + " - " + model.AccountTypeDescription;
                        }

                        await ValidateBillAddress();

                        if (_billerAccountValidation.SelectionInformation == null || _billerAccountValidation.SelectionInformation.Details != 102)
                        {
                            await RequestDataWaitPopup.GetGlobalInstance().DisappearAsync();
                            AddressItems = await RequestDataWaitPopup.TimingPopupAsync(Task.Run(() =>
                            {
                                var items = new ObservableCollection<FullScreenListItem>();
                                var newFullScreenListItem = new FullScreenListItem()
                                {
                                    OriginalObject = model.Zip,
                                    PrimaryText = model.PrimaryText,
                                    SecondaryText = model.SecondaryText,
                                    ItemId = "1",
                                    PreferedColor = Xamarin.Forms.Color.FromHex("#009B7B"),
                                    PreferedIconFontSize = App.IconSize,
                                    PreferedIconPath = "M"
                                };
                                newFullScreenListItem.IconAutomationID = iconAutomationID;
                                items.Add(newFullScreenListItem);
                                newFullScreenListItem = new FullScreenListItem()
                                {
                                    OriginalObject = model.Zip,
                                    PrimaryText = this.UserContext.ValidateAdressError,
                                    SecondaryText = model.Line2 + ", " + model.City + ", " + model.StateDescription + ", " + model.Zip,
                                    ItemId = "2",
                                    PreferedColor = Xamarin.Forms.Color.Black,
                                    PreferedIconFontSize = App.IconSize,
                                    PreferedIconPath = @"\",
                                    PrimaryIsMasked = true,
                                    InfoText = String.Empty,
                                    PrimaryUseHtml = true
                                };
                                items.Add(newFullScreenListItem);
                                items.ToImmutableItems();
                                return items;
                            }), 1000);
                            adressExists = false;
                        }
                        else
                        {
                            _billerAccountValidation.Address.AddressLine1 = model.Line1;
                            _billerAccountValidation.Address.AddressLine2 = model.Line2;
                            _billerAccountValidation.Address.State = model.StateDescription;
                            _billerAccountValidation.Address.City = model.City;
                            _billerAccountValidation.Address.PostalCode = model.Zip;
                            _billerAccountValidation.SelectionInformation = null;
                            _billerAccountValidation.SelectionOption = string.Empty;
                        }

                        if (adressExists)
                        {
                            var request = new PayeeInfoRequest();
                            request.BillerId = this.UserContext.SelectedRecipientId;
                            request.RoutingNumber = this.UserContext.SelectedBillRoutingNumber;
                            request.PaymentAccountNumber = this.UserContext.BillAccountNumber;
                            request.QualifierCode = "SvcAreaId";
                            request.QualifierValue = this.UserContext.SvcAreaIds;

                            request.BillAddress = new Address();
                            request.BillAddress.AddressLine1 = _billerAccountValidation.Address.AddressLine1;
                            request.BillAddress.AddressLine2 = _billerAccountValidation.Address.AddressLine2;
                            request.BillAddress.AddressLine3 = _billerAccountValidation.Address.AddressLine3;
                            request.BillAddress.City = _billerAccountValidation.Address.City;
                            request.BillAddress.State = _billerAccountValidation.Address.State;
                            request.BillAddress.Country = _billerAccountValidation.Address.Country;
                            request.BillAddress.PostalCode = _billerAccountValidation.Address.PostalCode;

                            var response = await this.Service.AddPayeeAsync(request);
                            if (this.HandleErrorsV2(response) == Utils.Error.ErrorHandlerV2.PopupSentStatus.Continue)
                            {
                                adressExists = true;
                            }
                            else
                            {
                                adressExists = false;
                            }
                        }

                        if (adressExists == false)
                        {
                            model.UpdateAddressOverride = true;
                            Func<AddAddressManuallyModel, Task> selectNewAddressCallback = async (newModel) =>
                            {
#if ENABLE_DETAILED_CONTEXT
                                this.RequestContext.Push<AddRecipientContext>(ContextFactory.CreateAddRecipientContext().SetMethod(PageConstants.CompleteYourFirstBillPaymentFormClicked));
#endif
                                newModel.AccountType = model.AccountType;
                                newModel.AccountTypeDescription = model.AccountTypeDescription;

                                if (String.IsNullOrWhiteSpace(newModel.AccountTypeDescription))
                                {
                                    if (newModel.Line2 == null)
                                    {
                                        newModel.Line2 = String.Empty;
                                    }
                                    description = newModel.Line1 + " " + newModel.Line2 + ", " + newModel.City + ", " + newModel.StateDescription + ", " + newModel.Zip;
                                }
                                else
                                {
                                    description = newModel.AccountType + " - " + newModel.AccountTypeDescription;
                                }

                                _accountNumber = newModel.AccountNumber;
                                _nickname = newModel.Nickname;
                                _description = description;

                                await ValidateBillAddress();
                                if (_billerAccountValidation.SelectionInformation == null || _billerAccountValidation.SelectionInformation.Details != 102)
                                {
                                    await RequestDataWaitPopup.GetGlobalInstance().DisappearAsync();
                                    AddressItems = await RequestDataWaitPopup.TimingPopupAsync(Task.Run(() =>
                                    {
                                        var items = new ObservableCollection<FullScreenListItem>();
                                        var newFullScreenListItem = new FullScreenListItem()
                                        {
                                            OriginalObject = newModel.Zip,
                                            PrimaryText = newModel.PrimaryText,
                                            SecondaryText = newModel.SecondaryText,
                                            ItemId = "1",
                                            PreferedColor = Xamarin.Forms.Color.FromHex("#009B7B"),
                                            PreferedIconFontSize = App.IconSize,
                                            PreferedIconPath = "M"
                                        };
                                        newFullScreenListItem.IconAutomationID = iconAutomationID;
                                        items.Add(newFullScreenListItem);
                                        newFullScreenListItem = new FullScreenListItem()
                                        {
                                            OriginalObject = newModel.Zip,
                                            PrimaryText = this.UserContext.ValidateAdressError,
                                            SecondaryText = newModel.Line2 + ", " + newModel.City + ", " + newModel.StateDescription + ", " + newModel.Zip,
                                            ItemId = "2",
                                            PreferedColor = Xamarin.Forms.Color.Black,
                                            PreferedIconFontSize = App.IconSize,
                                            PreferedIconPath = @"\",
                                            PrimaryIsMasked = true,
                                            InfoText = String.Empty,
                                            PrimaryUseHtml = true
                                        };
                                        items.Add(newFullScreenListItem);
                                        items.ToImmutableItems();
                                        return items;
                                    }), 1000);

                                    return;
                                }
                                else
                                {
                                    _billerAccountValidation.Address.AddressLine1 = newModel.Line1;
                                    _billerAccountValidation.Address.AddressLine2 = newModel.Line2;
                                    _billerAccountValidation.Address.State = newModel.StateDescription;
                                    _billerAccountValidation.Address.City = newModel.City;
                                    _billerAccountValidation.Address.PostalCode = newModel.Zip;
                                    _billerAccountValidation.SelectionInformation = null;
                                    _billerAccountValidation.SelectionOption = string.Empty;   
                                }

                                var request = new PayeeInfoRequest();
                                request.BillerId = this.UserContext.SelectedRecipientId;
                                request.RoutingNumber = this.UserContext.SelectedBillRoutingNumber;
                                request.PaymentAccountNumber = this.UserContext.BillAccountNumber;
                                request.QualifierCode = "SvcAreaId";
                                request.QualifierValue = this.UserContext.SvcAreaIds;

                                request.BillAddress = new Address();
                                request.BillAddress.AddressLine1 = _billerAccountValidation.Address.AddressLine1;
                                request.BillAddress.AddressLine2 = _billerAccountValidation.Address.AddressLine2;
                                request.BillAddress.AddressLine3 = _billerAccountValidation.Address.AddressLine3;
                                request.BillAddress.City = _billerAccountValidation.Address.City;
                                request.BillAddress.State = _billerAccountValidation.Address.State;
                                request.BillAddress.Country = _billerAccountValidation.Address.Country;
                                request.BillAddress.PostalCode = _billerAccountValidation.Address.PostalCode;

                                var response = await this.Service.AddPayeeAsync(request);
                                if (this.HandleErrorsV2(response) != Utils.Error.ErrorHandlerV2.PopupSentStatus.Continue)
                                {
                                    return;
                                }

                                UpdateAddress();
                                await this.NavigateToPage<ValidatePayee>(async (page) =>
                                {
                                    await Task.CompletedTask;
#if ENABLE_DETAILED_CONTEXT
                                    this.RequestContext.Pop<AddRecipientContext>();
#endif
                                });
#if ENABLE_DETAILED_CONTEXT
                                this.RequestContext.Pop<AddRecipientContext>();
#endif
                            };
                            viewModel.ManualAddressReentered += selectNewAddressCallback;
                            return;
                        }
#if ENABLE_DETAILED_CONTEXT
                        this.RequestContext.Push<AddRecipientContext>(ContextFactory.CreateAddRecipientContext().SetMethod(PageConstants.CompleteYourFirstBillPaymentFormClicked));
#endif
                        _accountNumber = model.AccountNumber;
                        _nickname = model.Nickname;
                        _description = description;

                        UpdateAddress();
                        await this.NavigateToPage<ValidatePayee>(async (page) =>
                        {
                            await Task.CompletedTask;
#if ENABLE_DETAILED_CONTEXT
                            this.RequestContext.Pop<AddRecipientContext>();
#endif
                        });

#if ENABLE_DETAILED_CONTEXT
                        this.RequestContext.Pop<AddRecipientContext>();
#endif
                    };

                    viewModel.ManualAddressEntered += manualAddressCallback;

                    await this.NavigateToPage<AddAddressManually>(viewModel, async (page) =>
                    {
                        await Task.CompletedTask;
#if ENABLE_DETAILED_CONTEXT
                        this.RequestContext.Pop<AddRecipientContext>();
#endif
                    });
#if ENABLE_DETAILED_CONTEXT
                    this.RequestContext.Pop<AddRecipientContext>();
#endif
                }));
            }
            set { _dontSeeCorrectAddressCommand = value; }
        }

        private ICommand _addAddressManuallyCommand = null;

        public VerifyAddressViewModel(INavigationService navigationService, IXamarinEssentialsService xamarinEssentialsService)
            : base(navigationService, xamarinEssentialsService)
        {
        }
        public ICommand AddAddressManuallyCommand
        {
            get
            {
                return _addAddressManuallyCommand ?? (_addAddressManuallyCommand = new AsyncCommand(async () =>
                {
#if ENABLE_DETAILED_CONTEXT
                    this.RequestContext.Push<AddRecipientContext>(ContextFactory.CreateAddRecipientContext().SetMethod(PageConstants.EditAddressClicked));
#endif
                    var viewModel = new AddAddressManuallyViewModel();
                    viewModel.IsModal = true;
                    Func<AddAddressManuallyModel, Task> callback = async (param) =>
                    {
                        bool adressExists = true;
                        string description;

                        if (String.IsNullOrWhiteSpace(param.AccountTypeDescription))
                        {
                            if (param.Line2 == null)
                            {
                                param.Line2 = String.Empty;
                            }
                            description = param.Line1 + " " + param.Line2 + ", " + param.City + ", " + param.StateDescription + ", " + param.Zip;
                        }
                        else
                        {
                            description = param.AccountType + " - " + param.AccountTypeDescription;
                        }

                        await ValidateBillAddress();

                        if (_billerAccountValidation.SelectionInformation == null || _billerAccountValidation.SelectionInformation.Details != 102)
                        {
                            await RequestDataWaitPopup.GetGlobalInstance().DisappearAsync();
                            AddressItems = await RequestDataWaitPopup.TimingPopupAsync(Task.Run(() =>
                            {
                                var items = new ObservableCollection<FullScreenListItem>();
                                var newFullScreenListItem = new FullScreenListItem()
                                {
                                    OriginalObject = param.Zip,
                                    PrimaryText = param.PrimaryText,
                                    SecondaryText = param.SecondaryText,
                                    ItemId = "1",
                                    PreferedColor = Xamarin.Forms.Color.FromHex("#009B7B"),
                                    PreferedIconFontSize = App.IconSize,
                                    PreferedIconPath = "M"
                                };
                                newFullScreenListItem.IconAutomationID = iconAutomationID;
                                items.Add(newFullScreenListItem);
                                newFullScreenListItem = new FullScreenListItem()
                                {
                                    OriginalObject = param.Zip,
                                    PrimaryText = this.UserContext.ValidateAdressError,
                                    SecondaryText = param.Line2 + ", " + param.City + ", " + param.StateDescription + ", " + param.Zip,
                                    ItemId = "2",
                                    PreferedColor = Xamarin.Forms.Color.Black,
                                    PreferedIconFontSize = App.IconSize,
                                    PreferedIconPath = @"\",
                                    PrimaryIsMasked = true,
                                    InfoText = String.Empty,
                                    PrimaryUseHtml = true
                                };
                                items.Add(newFullScreenListItem);
                                items.ToImmutableItems();
                                return items;
                            }), 1000);
                            adressExists = false;
                        }
                        else
                        {
                            _billerAccountValidation.Address.AddressLine1 = param.Line1;
                            _billerAccountValidation.Address.AddressLine2 = param.Line2;
                            _billerAccountValidation.Address.State = param.StateDescription;
                            _billerAccountValidation.Address.City = param.City;
                            _billerAccountValidation.Address.PostalCode = param.Zip;
                            _billerAccountValidation.SelectionInformation = null;
                            _billerAccountValidation.SelectionOption = string.Empty;
                        }

                        if (adressExists)
                        {
                            var request = new PayeeInfoRequest();
                            request.BillerId = this.UserContext.SelectedRecipientId;
                            request.RoutingNumber = this.UserContext.SelectedBillRoutingNumber;
                            request.PaymentAccountNumber = this.UserContext.BillAccountNumber;
                            request.QualifierCode = "SvcAreaId";
                            request.QualifierValue = this.UserContext.SvcAreaIds;

                            request.BillAddress = new Address();
                            request.BillAddress.AddressLine1 = _billerAccountValidation.Address.AddressLine1;
                            request.BillAddress.AddressLine2 = _billerAccountValidation.Address.AddressLine2;
                            request.BillAddress.AddressLine3 = _billerAccountValidation.Address.AddressLine3;
                            request.BillAddress.City = _billerAccountValidation.Address.City;
                            request.BillAddress.State = _billerAccountValidation.Address.State;
                            request.BillAddress.Country = _billerAccountValidation.Address.Country;
                            request.BillAddress.PostalCode = _billerAccountValidation.Address.PostalCode;

                            var response = await this.Service.AddPayeeAsync(request);
                            if (this.HandleErrorsV2(response) == Utils.Error.ErrorHandlerV2.PopupSentStatus.Continue)
                            {
                                adressExists = true;
                            }
                            else
                            {
                                adressExists = false;
                            }
                        }

                        if (adressExists == false)
                        {
                            param.UpdateAddressOverride = true;
                            Func<AddAddressManuallyModel, Task> selectNewCallback = async (newModel) =>
                            {
#if ENABLE_DETAILED_CONTEXT
                                this.RequestContext.Push<AddRecipientContext>(ContextFactory.CreateAddRecipientContext().SetMethod(PageConstants.CompleteYourFirstBillPaymentFormClicked));
#endif
                                newModel.AccountType = param.AccountType;
                                newModel.AccountTypeDescription = param.AccountTypeDescription;

                                if (String.IsNullOrWhiteSpace(newModel.AccountTypeDescription))
                                {
                                    if (newModel.Line2 == null)
                                    {
                                        newModel.Line2 = String.Empty;
                                    }
                                    description = newModel.Line1 + " " + newModel.Line2 + ", " + newModel.City + ", " + newModel.StateDescription + ", " + newModel.Zip;
                                }
                                else
                                {
                                    description = newModel.AccountType + " - " + newModel.AccountTypeDescription;
                                }

                                _accountNumber = newModel.AccountNumber;
                                _nickname = newModel.Nickname;
                                _description = description;

                                await ValidateBillAddress();
                                if (_billerAccountValidation.SelectionInformation == null || _billerAccountValidation.SelectionInformation.Details != 102)
                                {
                                    await RequestDataWaitPopup.GetGlobalInstance().DisappearAsync();
                                    AddressItems = await RequestDataWaitPopup.TimingPopupAsync(Task.Run(() =>
                                    {
                                        var items = new ObservableCollection<FullScreenListItem>();
                                        var newFullScreenListItem = new FullScreenListItem()
                                        {
                                            OriginalObject = newModel.Zip,
                                            PrimaryText = newModel.PrimaryText,
                                            SecondaryText = newModel.SecondaryText,
                                            ItemId = "1",
                                            PreferedColor = Xamarin.Forms.Color.FromHex("#009B7B"),
                                            PreferedIconFontSize = App.IconSize,
                                            PreferedIconPath = "M"
                                        };
                                        newFullScreenListItem.IconAutomationID = iconAutomationID;
                                        items.Add(newFullScreenListItem);
                                        newFullScreenListItem = new FullScreenListItem()
                                        {
                                            OriginalObject = newModel.Zip,
                                            PrimaryText = this.UserContext.ValidateAdressError,
                                            SecondaryText = newModel.Line2 + ", " + newModel.City + ", " + newModel.StateDescription + ", " + newModel.Zip,
                                            ItemId = "2",
                                            PreferedColor = Xamarin.Forms.Color.Black,
                                            PreferedIconFontSize = App.IconSize,
                                            PreferedIconPath = @"\",
                                            PrimaryIsMasked = true,
                                            InfoText = String.Empty,
                                            PrimaryUseHtml = true
                                        };
                                        items.Add(newFullScreenListItem);
                                        items.ToImmutableItems();
                                        return items;
                                    }), 1000);

                                    return;
                                }
                                else
                                {
                                    _billerAccountValidation.Address.AddressLine1 = newModel.Line1;
                                    _billerAccountValidation.Address.AddressLine2 = newModel.Line2;
                                    _billerAccountValidation.Address.State = newModel.StateDescription;
                                    _billerAccountValidation.Address.City = newModel.City;
                                    _billerAccountValidation.Address.PostalCode = newModel.Zip;
                                    _billerAccountValidation.SelectionInformation = null;
                                    _billerAccountValidation.SelectionOption = string.Empty;  
                                }

                                var request = new PayeeInfoRequest();
                                request.BillerId = this.UserContext.SelectedRecipientId;
                                request.RoutingNumber = this.UserContext.SelectedBillRoutingNumber;
                                request.PaymentAccountNumber = this.UserContext.BillAccountNumber;
                                request.QualifierCode = "SvcAreaId";
                                request.QualifierValue = this.UserContext.SvcAreaIds;

                                request.BillAddress = new Address();
                                request.BillAddress.AddressLine1 = _billerAccountValidation.Address.AddressLine1;
                                request.BillAddress.AddressLine2 = _billerAccountValidation.Address.AddressLine2;
                                request.BillAddress.AddressLine3 = _billerAccountValidation.Address.AddressLine3;
                                request.BillAddress.City = _billerAccountValidation.Address.City;
                                request.BillAddress.State = _billerAccountValidation.Address.State;
                                request.BillAddress.Country = _billerAccountValidation.Address.Country;
                                request.BillAddress.PostalCode = _billerAccountValidation.Address.PostalCode;

                                var response = await this.Service.AddPayeeAsync(request);
                                if (this.HandleErrorsV2(response) != Utils.Error.ErrorHandlerV2.PopupSentStatus.Continue)
                                {
                                    return;
                                }

                                UpdateAddress();
                                await this.NavigateToPage<ValidatePayee>(async (page) =>
                                {
                                    await Task.CompletedTask;
#if ENABLE_DETAILED_CONTEXT
                                    this.RequestContext.Pop<AddRecipientContext>();
#endif
                                });
#if ENABLE_DETAILED_CONTEXT
                                this.RequestContext.Pop<AddRecipientContext>();
#endif
                            };
                            viewModel.ManualAddressReentered += selectNewCallback;
                            return;
                        }
#if ENABLE_DETAILED_CONTEXT
                        this.RequestContext.Push<AddRecipientContext>(ContextFactory.CreateAddRecipientContext().SetMethod(PageConstants.CompleteYourFirstBillPaymentFormClicked));
#endif
                        _accountNumber = param.AccountNumber;
                        _nickname = param.Nickname;
                        _description = description;

                        UpdateAddress();
                        await this.NavigateToPage<ValidatePayee>(async (page) =>
                        {
                            await Task.CompletedTask;
#if ENABLE_DETAILED_CONTEXT
                            this.RequestContext.Pop<AddRecipientContext>();
#endif
                        });
#if ENABLE_DETAILED_CONTEXT
                        this.RequestContext.Pop<AddRecipientContext>();
#endif
                    };

                    viewModel.ManualAddressEntered += callback;
                    viewModel.SelectedEditType = true;

                    await this.NavigateToPage<AddAddressManually>(viewModel, async (page) =>
                    {
                        await Task.CompletedTask;
#if ENABLE_DETAILED_CONTEXT
                        this.RequestContext.Pop<AddRecipientContext>();
#endif
                    });
#if ENABLE_DETAILED_CONTEXT
                    this.RequestContext.Pop<AddRecipientContext>();
#endif
                }));
            }
            set { _addAddressManuallyCommand = value; }
        }
        #endregion

        #region Initialization
        public sealed override void Initialize()
        {
            Setup += async () => await Task.CompletedTask;
        }
        public sealed override void InitializeCommands()
        {
            InitializeCommands(RegisterCommands);
        }
        #endregion


        #region IQueryAttributable Members
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {

            if (query.ContainsKey(PageConstants.Id))
            {
                System.Int32.TryParse(query[PageConstants.Id], out recipientId);
            }
        }

        private void UpdateAddress()
        {
            if (String.IsNullOrWhiteSpace(_billerAccountValidation.SelectionOption))
            {
                this.UserContext.BillAddress.Push(_billerAccountValidation.Address);
            }
            else
            {
                this.UserContext.BillAddress.Push(_billerAccountValidation.SelectionInformation.Addresses.FirstOrDefault(a => a.AddressID == _billerAccountValidation.SelectionOption));
            }

            this.UserContext.AddRecipientBillPaymentRequest = new Udb.Models.Payees.AddPayeeRequest()
            {
                BillerId = this.UserContext.SelectedRecipientId,
                RoutingNumber = this.UserContext.SelectedBillRoutingNumber,
                PaymentAccountNumber = this.UserContext.BillAccountNumber,
                BillAddress = this.UserContext.BillAddress.Peek,
                NickName = _nickname,
                AccountNumber = _accountNumber,
                Description = _description
            };

            if (_billerAccountValidation.SearchData["QualifierValues.SvcAreaIds"] != null)
            {
                this.UserContext.AddRecipientBillPaymentRequest.QualifierCode = "SvcAreaId";
                this.UserContext.AddRecipientBillPaymentRequest.QualifierValue = (string)_billerAccountValidation.SearchData["QualifierValues.SvcAreaIds"];
            }
        }
        #endregion
    }
}
