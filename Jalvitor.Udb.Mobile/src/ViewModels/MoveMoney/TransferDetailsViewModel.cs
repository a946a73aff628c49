/*
 * Turns a ScheduledTransferModel, received when the page is navigated to, into the display strings
 * a transfer confirmation screen binds to: amount, source and destination labels, start and stop
 * dates, frequency and a note on how long the transfer can still be changed. OnNavigating does all
 * the work in one pass. It names IRA and SDT destinations from the dividend type, then stores the
 * InvestTransferModel so InitSDTIRAProperties can set the federal tax, state tax, net transfer and
 * gray note flags from it. Close and Back both lead to Cancel and Submit leads to Submit. Any
 * exception while the details are built is logged and also ends in Cancel.
 */
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Models.MoveMoney;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core.Models.MoveMoney;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using System.Text.RegularExpressions;
using StackLayout = Xamarin.Forms.StackLayout;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Account = Jalvitor.Udb.Models.Accounts.Account;

namespace Jalvitor.Udb.Mobile.ViewModels.MoveMoney
{
    public sealed partial class TransferDetailsViewModel : BaseViewModel, IQueryAttributable
    {
        private readonly IDialogService _dialogService;
        private readonly ILoadingService _loadingService;
        private readonly INavigationService _navigationService;
        private readonly IPreferencesService _preferencesService;
        private readonly ITransferApiHandler _transferApiHandler;
        private readonly ITradingTransferHelper _tradingTransferHelper;
        private readonly IAlertService _alertService;

        /// <summary>
        /// These public backing fields start with defaults, so bindings read an empty model and
        /// empty dates before OnNavigating fills them. Writing a field directly skips the change
        /// notification that its matching property raises.
        /// </summary>
        public ScheduledTransferModel _transferObj = new ScheduledTransferModel();
        public InvestTransferModel _investTransferModel = new InvestTransferModel();
        public string _frequencySelected = "ONETIME";
        public string _dateTransfer = string.Empty;
        public string _stopSeriesOn = string.Empty;
        public bool _isSeries = false;
        public string _amount;
        public string _transferFrom;
        public string _transferTo;
        public string _frequency;
        public string _info;

        private bool _isFederalTaxesVisible;
        private bool _isStateTaxesVisible;
        private bool _isNetTransferVisible;
        private bool _isGrayNoteVisible;
        public ICommand CloseCommand { set; get; }
        public ICommand BackCommand { set; get; }
        public ICommand SubmitCommand { set; get; }
        public ScheduledTransferModel TransferObj
        {
            get => _transferObj;
            set
            {
                _transferObj = value;
                OnPropertyChanged();
            }
        }

        public string Amount
        {
            get => _amount;
            set
            {
                _amount = value;
                OnPropertyChanged();
            }
        }

        public string TransferFrom
        {
            get => _transferFrom;
            set
            {
                _transferFrom = value;
                OnPropertyChanged();
            }
        }
        public string TransferTo
        {
            get => _transferTo;
            set
            {
                _transferTo = value;
                OnPropertyChanged();
            }
        }

        public string Frequency
        {
            get => _frequency;
            set
            {
                _frequency = value;
                OnPropertyChanged();
            }
        }

        public string DateTransfer
        {
            get => _dateTransfer;
            set
            {
                _dateTransfer = value;
                OnPropertyChanged();
            }
        }

        public string StopSeriesOn
        {
            get => _stopSeriesOn;
            set
            {
                _stopSeriesOn = value;
                OnPropertyChanged();
            }
        }

        public string Info
        {
            get => _info;
            set
            {
                _info = value;
                OnPropertyChanged();
            }
        }
        public bool IsSeries
        {
            set
            {
                _isSeries = value;
                OnPropertyChanged();
            }
        }

        public InvestTransferModel InvestTransferModel
        {
            get => _investTransferModel;
            set
            {
                _investTransferModel = value;
                OnPropertyChanged();
            }
        }

        public bool IsFederalTaxesVisible
        {
            set
            {
                _isFederalTaxesVisible = value;
                OnPropertyChanged("IsFederalTaxesVisible");
            }
        }

        public bool IsStateTaxesVisible
        {
            set
            {
                _isStateTaxesVisible = value;
                OnPropertyChanged("IsStateTaxesVisible");
            }
        }

        public bool IsNetTransferVisible
        {
            set
            {
                _isNetTransferVisible = value;
                OnPropertyChanged("IsNetTransferVisible");
            }
        }

        public bool IsGrayNoteVisible
        {
            set
            {
                _isGrayNoteVisible = value;
                OnPropertyChanged("IsGrayNoteVisible");
            }
        }

        /// <summary>
        /// Stores the injected services and wires the three commands. Close and Back run the same
        /// Cancel, so the two buttons behave identically.
        /// </summary>
        public TransferDetailsViewModel(INavigationService navigationService, ILoadingService loadingService,
                                        IDialogService dialogService, IPreferencesService preferencesService,
                                        ITransferApiHandler transferApiHandler, ITradingTransferHelper tradingTransferHelper,
                                        IAlertService alertService, INightlyMaintenanceService nightlyMaintenanceService)
        {
            _navigationService = navigationService;
            _loadingService = loadingService;
            _dialogService = dialogService;
            _preferencesService = preferencesService;
            _transferApiHandler = transferApiHandler;
            _tradingTransferHelper = tradingTransferHelper;
            _alertService = alertService;
            CloseCommand = new Command(() =>
            {
                Cancel();
            });

            BackCommand = new Command(() =>
            {
                Cancel();
            });

            SubmitCommand = new Command(() =>
            {
                Submit();
            });
        }

        public override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Only a ScheduledTransferModel parameter fills the page. Any other parameter leaves just
        /// the default Info note set, and every other property keeps its previous value.
        /// </summary>
        public override async void OnNavigating<TParam>(TParam parameter)
        {
            // The date is taken from UTC, not local time. For example, 02:00 UTC on March 6 shows
            // 03/06 even where the local date is still March 5.
            string info = "You can change this transfer up until NYSE market close 5:00 pm ET " + DateTime.UtcNow.ToString("MM/dd");
            Info = info;
            if (parameter is ScheduledTransferModel loopBack)
            {
                try
                {
                    Account transferTo = loopBack.SelectedTransferToAccount;
                    Account transferFrom = loopBack.SelectedAccount;

                    string transferStopDate = string.Empty;
                    // Only recurring transfers get a stop date. For ONETIME it stays empty, and so
                    // does StopSeriesOn.
                    if (loopBack.SelectedTransferFrequency.ToString() != "ONETIME")
                    {
                        // The stop date is written out as text and parsed back with
                        // Convert.ToDateTime only so it can be reformatted as MM/dd/yyyy. Text
                        // that won't parse makes Convert.ToDateTime throw, and the catch below
                        // closes the screen.
                        transferStopDate = loopBack.SelectedStopDate.ToString();
                        transferStopDate = Convert.ToDateTime(transferStopDate).ToString("MM/dd/yyyy");
                    }

                    var amount = loopBack.SelectedTransferAmount.FormatNullableDecimal();
                    var frequency = loopBack.SelectedTransferFrequency;
                    // Gives null if SelectedDividendType is not a defined member (a transfer to a bank
                    // account), which names the destination by its own name below.
                    string dividendType = Enum.GetName(typeof(UdbDividendPayTypes), loopBack.SelectedDividendType);
                    // Enum.GetName returns null for a value outside UdbAccountType, and the
                    // ToUpper call below would then throw into the catch.
                    string accountType = Enum.GetName(typeof(UdbAccountType), transferTo.UdbAccountType);
                    string sdatOptions = "";
                    // Only SDT and IRA destinations get a readable label built from the dividend
                    // type name. A null dividendType here throws at Trim and ends in Cancel.
                    if (accountType.ToUpper() == "SDT" || accountType.ToUpper() == "IRA")
                    {
                        sdatOptions = dividendType.Trim();
                        // The name is split into its non-digit and digit characters. For example,
                        // "Traditional2023" gives checkStr "TRADITIONAL" and numStr "2023", which
                        // becomes "Trad Ira Yr: 2023 ". Spaces or underscores survive the digit
                        // strip, so such names match no case.
                        string checkStr = Regex.Replace(sdatOptions.Trim(), "[0-9]", "").ToUpper();
                        string numStr = Regex.Replace(sdatOptions.Trim(), @"[^0-9]+", "").ToUpper();
                        switch (checkStr)
                        {
                            case "TRADITIONAL":
                                // With no digits, or digits exactly "0", the year part is dropped,
                                // so "Roth" gives "Roth Ira ".
                                numStr = string.IsNullOrEmpty(numStr) ? "0" : numStr;
                                accountType = numStr == "0" ? "Trad Ira " : $"Trad Ira Yr: {numStr} ";
                                break;
                            case "ROTH":
                                numStr = string.IsNullOrEmpty(numStr) ? "0" : numStr;
                                accountType = numStr == "0" ? "Roth Ira " : $"Roth Ira Yr: {numStr} ";
                                break;
                            case "SEP":
                                accountType = "SEP Ira";
                                break;
                            case "SDTSAVINGS":
                                accountType = "ESA";
                                break;
                            case "SPECIAL":
                                accountType = "Special Deposit";
                                break;
                            // Any name the cases don't match, including one containing spaces or
                            // underscores, is shown as the trimmed raw name.
                            default:
                                accountType = sdatOptions;
                                break;    
                        }                   
                    }
                    // An account number exactly eight characters long is replaced by
                    // DepositAccountId before trimming. Any other length uses the account number
                    // itself.
                    string accountNumber = GlobalMethods.TrimAccountNumber($"{(transferTo.AccountNumber.Length == 8 ? transferTo.DepositAccountId.ToString() : transferTo.AccountNumber)}");
                    string accountAlias = $"Jalvitor Invest {accountType} -{accountNumber}";

                    // Recurring transfers replace the default cut-off note with one that names the
                    // stop date. One-time transfers keep the note set at the top of the method.
                    Info = frequency == "ONETIME" ? info : $"You can change or cancel this transfer anytime before {transferStopDate}";
                    TransferObj = loopBack;
                    Amount = amount;
                    // The label shows the alias plus the last four characters of the account
                    // number. A number shorter than four characters makes Substring throw, and the
                    // screen is cancelled.
                    TransferFrom = $"{transferFrom.Alias} *{transferFrom.AccountNumber.Substring(transferFrom.AccountNumber.Length - 4)}";
                    // Any dividend type name, even for non-SDT/IRA accounts, switches to the
                    // "Jalvitor Invest" alias form.
                    TransferTo = dividendType?.Length > 0 ? accountAlias : $"{transferTo.Alias} *{transferTo.AccountNumber.Substring(transferTo.AccountNumber.Length - 4)}";
                    DateTransfer = loopBack.SelectedTransferDate.ToFormattedString();
                    // This must be assigned before InitSDTIRAProperties runs, because that method
                    // reads the backing field. A null model there throws into the catch.
                    InvestTransferModel = loopBack.InvestTransferModel;

                    Frequency = frequency == "ONETIME" ? "One Time" : $"{frequency.ToFormatted()}";
                    StopSeriesOn = $"{transferStopDate}";
                    IsSeries = frequency == "ONETIME" ? false : true;
                    InitSDTIRAProperties();
                }
                catch (Exception ex)
                {
                    _preferencesService.LogBreadCrumb($"Transfer details Error- line: 208 {ex.Message}", "docTrail");
                    _preferencesService.LogException(ex);
                    // The details could not be built, so the screen is closed rather than left
                    // open for submission.
                    Cancel();

                }
            }
        }
        /// <summary>
        /// Required by IQueryAttributable. Query values are ignored, so this page takes its data
        /// only through OnNavigating.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {

        }

        #region private methods
        /// <summary>
        /// Each flag is true only when its text field is not string.Empty. For example,
        /// FederalWithholding "" hides the federal row, while "10%" shows it. A null value does not
        /// equal string.Empty, so it counts as present and sets the flag to true.
        /// </summary>
        private void InitSDTIRAProperties()
        {
            var visible = true;
            var gone = false;
            IsFederalTaxesVisible = _investTransferModel.FederalWithholding == string.Empty ? gone : visible;
            IsStateTaxesVisible = _investTransferModel.StateWithholding == string.Empty ? gone : visible;
            IsNetTransferVisible = _investTransferModel.DividendPayType == string.Empty ? gone : visible;
            IsGrayNoteVisible = _investTransferModel.PayDate == string.Empty ? gone : visible;
        }
        #endregion
    }
}
