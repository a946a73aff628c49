using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Pages;
using Jalvitor.Udb.Mobile.Views;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Models.Shared;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.AddRecipient
{
    public sealed class SearchRecipientViewModel : AddRecipientBaseViewModel
    {
        private readonly string bodyAutomationID = "185";
        private readonly string iconAutomationID = "186";

        private int recipientId;
        private System.Threading.CancellationTokenSource _cancellationTokenSource = null;
        System.Threading.CancellationToken _cancellationToken = System.Threading.CancellationToken.None;

        #region Model Properties
        private int _topBillersNumber = 16;
        private int _billersNumber = 0;
        private ObservableCollection<FullScreenListItem> _billers = new ObservableCollection<FullScreenListItem>();
        private IEnumerable<Biller> _topBillers = new List<Biller>();
        public ObservableCollection<FullScreenListItem> Billers { get => _billers; set => SetProperty(ref _billers, value); }
        private string _billerNameTyped;
        private bool _billerSearched = false;

        private string _firstTitle;
        private string _secondTitle;
        private string _thirdTitle;

        public bool BillerSearched { get => _billerSearched; set => SetProperty(ref _billerSearched, value); }
        #endregion

        #region Commands

        private ICommand _textChangedCommand = null;
        public ICommand TextChangedCommand
        {
            get
            {
                return _textChangedCommand ?? (_textChangedCommand = new Command<string>((text) =>
                {
                    if (System.String.IsNullOrEmpty(text))
                    {
                        BillerSearched = false;
                    }

                    TextChanged(text); 
                }));
            }
            set { _textChangedCommand = value; }
        }

        private ICommand _whyUseRecipientCommand = null;
        public ICommand WhyUseRecipientCommand
        {
            get
            {
                return _whyUseRecipientCommand ?? (_whyUseRecipientCommand = new Command(() =>
                {
#if ENABLE_DETAILED_CONTEXT
                    this.RequestContext.Push<AddRecipientContext>(ContextFactory.CreateAddRecipientContext().SetMethod(PageConstants.WhyRecipientClicked));
#endif
                    this.NavigateToPage<WhyUseRecipient>(async (page) =>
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
            set { _whyUseRecipientCommand = value; }
        }

        private ICommand _billerSelectedCommand = null;

        /// <summary>
        /// A biller of the list is taken on: its billing details screen opens with it.
        /// </summary>
        public ICommand BillerSelectedCommand => _billerSelectedCommand ??= new Command<FullScreenListItem>(async item =>
        {
            if (item?.OriginalObject is Biller biller)
                await _navigationService.GoTo<BillingDetailsViewModel>(new Dictionary<string, object> { [nameof(Biller)] = biller });
        });

        private ICommand _addManuallyRecipientCommand = null;

        public SearchRecipientViewModel(INavigationService navigationService, IXamarinEssentialsService xamarinEssentialsService)
            : base(navigationService, xamarinEssentialsService)
        {
        }
        public ICommand AddManuallyRecipientCommand
        {
            get
            {
                return _addManuallyRecipientCommand ?? (_addManuallyRecipientCommand = new Command(() =>
                {
#if ENABLE_DETAILED_CONTEXT
                    this.RequestContext.Push<AddRecipientContext>(ContextFactory.CreateAddRecipientContext().SetMethod(PageConstants.AddRecipientManuallyClicked));
#endif
                    this.NavigateToPage<AddRecipientManually>(async (page) =>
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
            set { _addManuallyRecipientCommand = value; }
        }
        #endregion

        #region Initialization
        public sealed override void Initialize()
        {
            Setup += async () => await LoadBillersAsync<object>();
        }
        public sealed override void InitializeCommands()
        {
            InitializeCommands(RegisterCommands);
        }

        public sealed override void OnAppearing()
        {
            base.OnAppearing();
            MessagingCenter.Channel<AppSignals, PageChangedMessage>(this, Signals.Navigation, async (_, msg) =>
            {
                await Task.CompletedTask;
                if (App.NavigationCommand.Peek == this.GetType())
                {
                    if (!String.IsNullOrWhiteSpace(this.MenuTitle))
                    {
                        this.ShowPageName(this.DefaultPageName);
                    }

                    // Force change of value
                    App.BannerNotifications.Pop();
                    if(!this.IsBusy)
                        App.BannerNotifications.Push(new SetBannerNoticationMessage(SetBannerNoticationMessage.SetType.SetByViewModel, true, SetBannerNoticationMessage.PopupType.TabBar));
                    this.Services.Analytics.Context = App.NavigationCommand.Peek.Name;
                }
                this.RequestContext.ReOrder<PrimaryContext>();
            });
        }
        #endregion

        private void TextChanged(string text)
        {
            if (String.IsNullOrEmpty(text))
            {
                _cancellationTokenSource?.Cancel();
                _billerNameTyped = text;
            }
            else
            {
                _billerNameTyped = null;
            }

            if ((text != null) && (text.Length >= 4))
            {
                _ = SearchBillers(text, 0, false, true);
            }
        }

        private async Task LoadBillersAsync<Q>(Q cachedModel = null)where Q : class
        {
#if DEBUG
            if (cachedModel == null)
            {
                cachedModel = this.Services.Cache.GetValue("__Billers") as Q;
            }
#endif
            if (cachedModel == null)
            {
                var response = await this.Service.GetBillerGroupsAsync();
                if (this.HandleErrorsV2(response) == Utils.Error.ErrorHandlerV2.PopupSentStatus.Continue)
                {
                    var billers = response.Content;
                    if (billers != null)
                    {
#if DEBUG
                        this.Services.Cache.SetValue("__Billers", response); //cache it
#endif
                        BillerGroup select = null;
                        await Task.Run(() => { 
                            select = billers.FirstOrDefault(billerGroup => "TopPopular".Equals(billerGroup.BillerGroup));
                            if(select!=null)
                               this._topBillers = select.Billers.Take(_topBillersNumber);
                        });
                    }
                }
            }
            else
            {
                var response = cachedModel as Response<IEnumerable<BillerGroup>>;
                var billers = response.Content;
                if (billers != null)
                {
                    this.Services.Cache.SetValue("__Billers", response); //cache it

                    BillerGroup select = null;
                    await Task.Run(() => { 
                        select = billers.FirstOrDefault(billerGroup => "TopPopular".Equals(billerGroup.BillerGroup));
                        if(select!=null)
                           this._topBillers = select.Billers.Take(_topBillersNumber);
                    });
                }
            }

            Billers =await RequestDataWaitPopup.TimingPopupAsync(Task.Run(() =>
            {
                var items = new ObservableCollection<FullScreenListItem>();
                foreach (var biller in this._topBillers)
                {
                    var newFullScreenListItem = new FullScreenListItem()
                    {
                        OriginalObject = biller,
                        PrimaryText = biller.BillerName,
                        TertiaryText = this.Services.AppSettings.GetValueOrDefault(App.ZipCode, string.Empty),
                        PreferedColor = Xamarin.Forms.Color.Black,
                        PreferedIconFontSize = 23,
                        PreferedIconPath = "i",
                        SecondaryText = "ZIP ENTERED",
                    };
                    newFullScreenListItem.IconAutomationID = iconAutomationID;
                    items.Add(newFullScreenListItem);
                }

                return new ObservableCollection<FullScreenListItem>(items.OrderBy(b => b.PrimaryText));
            }));
            
        }

        private async Task SearchBillers(string text = null, int startIndex = 0, bool isNextPage = false, bool searchedByBillerName = false)
        {
            if (!string.IsNullOrWhiteSpace(text) && text.Length >= 4)
            {
                _billerNameTyped = text;
                _cancellationTokenSource?.Cancel();
                _cancellationTokenSource = new System.Threading.CancellationTokenSource();
                _cancellationToken = _cancellationTokenSource.Token;

#if ENABLE_DETAILED_CONTEXT
                if ((this.RequestContext.Peek<SearchRecipientContext>()?.IsSearchPerformed ?? false) == false)
                {
                    this.RequestContext.Push<SearchRecipientContext>(ContextFactory.CreateSearchRecipientContext(text, "None").SetMethod(PageConstants.SearchByNameClicked));
                }
#endif
                await RequestDataWaitPopup.GetGlobalInstance().DisappearAsync();

                var searchedBillers = await RequestDataWaitPopup.TimingPopupAsync(Service.GetPageOfBillers(text.ToLower(), startIndex, Udb.ClientConstants.BillerPageSize),
                                                                                            ClientConstants.DefaultPopupTime, 0, _cancellationToken, new Task(() =>
                                                                                            {
                                                                                                _billerNameTyped = null;
                                                                                            }));

                IEnumerable<Biller> billers = null;
                if (searchedBillers is Response<List<Biller>> response)
                {
                    if (ErrorHandlerV2.IsSuccessStatusCode(response.TransactionStatus))
                    {
                        billers = response.Content;
                    }
                    else
                    {
                        billers = new List<Biller>();
                    }
                }
                else
                {
                    billers = searchedBillers as List<Biller>;
                }

                Billers = await RequestDataWaitPopup.TimingPopupAsync(Task.Run(() =>
                {
                    var items = new List<FullScreenListItem>();
                    foreach (var biller in billers)
                    {
                        var newFullScreenListItem = new FullScreenListItem()
                        {
                            OriginalObject = biller,
                            PrimaryText = biller.BillerName,
                            TertiaryText = biller.City + ", " + biller.State + (string.IsNullOrWhiteSpace(biller.City) && string.IsNullOrWhiteSpace(biller.State) ? this.Services.AppSettings.GetValueOrDefault(App.ZipCode, string.Empty) : ""),
                            PreferedColor = Xamarin.Forms.Color.Black,
                            PreferedIconFontSize = 23,
                            PreferedIconPath = "i",
                            SecondaryText = "ZIP",
                            IconAutomationID = iconAutomationID
                        };
                        items?.Add(newFullScreenListItem);
                    }
                    return new ObservableCollection<FullScreenListItem>(items);
                }), ClientConstants.DefaultPopupTime);

                await RequestDataWaitPopup.GetGlobalInstance().RequestEvent.WaitAsync();

                await Task.Run(() =>
                {
                    BillerSearched = true;
                });
            }
        }
    }
}
