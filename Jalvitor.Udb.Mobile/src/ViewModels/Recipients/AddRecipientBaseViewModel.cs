using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;


namespace Jalvitor.Udb.Mobile.ViewModels.Recipients
{
    /// <summary>
    /// Base for screens that add bill payees, building on the shared recipients view model.
    /// </summary>
    public class AddRecipientBaseViewModel : RecipientsBaseViewModel
    {
        /// <summary>
        /// Payee list held for subclasses adding a new payee.
        /// </summary>
        IEnumerable<Payee> payees;

        private bool _loading;

        public AddRecipientBaseViewModel(INavigationService navigationService, IXamarinEssentialsService xamarinEssentialsService)
            : base(navigationService, xamarinEssentialsService)
        {
        }

        /// <summary>
        /// The payee's nickname and memo, which every kind of payee may carry.
        /// </summary>
        public InputValidatableObservableModel<string> Nickname { get; set; }
        public InputValidatableObservableModel<string> Memo { get; set; }

        /// <summary>
        /// The biller the payee is added for (none for a payee typed by hand).
        /// </summary>
        public Biller Biller { get; set; }

        /// <summary>
        /// The redesigned add-payee screens (off: the city is typed as well).
        /// </summary>
        public bool IsNewRecipientDesignEnabled { get; set; }

        /// <summary>
        /// A step of the screen is running; a tap meanwhile is dropped.
        /// </summary>
        public bool Loading
        {
            get => _loading;
            set => SetProperty(ref _loading, value);
        }

        protected INavigation Navigation => Application.Current.MainPage.Navigation;

        /// <summary>
        /// The screen's services: the billers (through the recipients handler), the session's cache,
        /// the app's settings and analytics; the request contexts and the page's menu name.
        /// </summary>
        protected RecipientsService Service => new RecipientsService(ApiHandler);
        protected RecipientsAppServices Services { get; } = new RecipientsAppServices();
        protected RequestContextStack RequestContext { get; } = new RequestContextStack();
        public string MenuTitle { get; set; }

        /// <summary>
        /// What the add-payee steps hand on to each other; whether the screen opens over the others.
        /// </summary>
        public AddRecipientUserContext UserContext => AddRecipientUserContext.Current;
        public bool IsModal { get; set; }

        /// <summary>
        /// A search screen's state: no filter narrows it; clearing the filter is offered while one does.
        /// </summary>
        public bool IsNoChildFilterUsed { get; set; } = true;
        public ICommand ClearFilterCommand { get; set; }
        protected string DefaultPageName => GetType().Name;
        protected void ShowPageName(string pageName) => Title = pageName;

        /// <summary>
        /// The screen's start-up work, run once as its page first appears.
        /// </summary>
        protected event Action Setup;

        public override void OnAppearing()
        {
            base.OnAppearing();
            var setup = Setup;
            Setup = null;
            setup?.Invoke();
        }

        /// <summary>
        /// The screen's commands are registered: its back button goes back.
        /// </summary>
        protected void InitializeCommands(Action register) => register();
        protected void RegisterCommands() => BackCommand ??= new Command(async () => await _navigationService.PopPageAsync());

        /// <summary>
        /// A failed answer is shown in the error popup and goes no further.
        /// </summary>
        protected Utils.Error.ErrorHandlerV2.PopupSentStatus HandleErrorsV2<T>(Response<T> response)
        {
            if (ErrorHandlerV2.IsSuccessStatusCode(response.TransactionStatus)) return Utils.Error.ErrorHandlerV2.PopupSentStatus.Continue;
            _ = _popupService.ShowTryCatchPopup(new Core.Models.Response.ExceptionResponse());
            return Utils.Error.ErrorHandlerV2.PopupSentStatus.Sent;
        }

        /// <summary>
        /// Opens the page bound to its view model, then runs what follows its opening.
        /// </summary>
        protected async Task NavigateToPage<TPage>(Func<TPage, Task> opened) where TPage : Page, new()
        {
            var page = new TPage();
            _navigationService.BindViewModel(page);
            await Navigation.PushAsync(page);
            await opened(page);
        }

        /// <summary>
        /// The same, bound to the view model given (over the others when it is modal).
        /// </summary>
        protected async Task NavigateToPage<TPage>(object viewModel, Func<TPage, Task> opened) where TPage : Page, new()
        {
            var page = new TPage { BindingContext = viewModel };
            if (viewModel is AddRecipientBaseViewModel { IsModal: true }) await Navigation.PushModalAsync(page);
            else await Navigation.PushAsync(page);
            await opened(page);
        }

        /// <summary>
        /// The screen's form fields are made as it starts, each an empty input.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            foreach (var field in GetType().GetProperties().Where(property => property.CanRead && property.CanWrite && property.GetValue(this) == null))
            {
                if (field.PropertyType == typeof(InputValidatableObservableModel<string>))
                    field.SetValue(this, new InputValidatableObservableModel<string>(string.Empty, true));
                else if (field.PropertyType == typeof(DropDownObservableModel<object>))
                    field.SetValue(this, new DropDownObservableModel<object>());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitializeBaseCommands()
        {

        }

        /// <summary>
        /// A button's action: dropped while a step runs; a failure is recorded and goes no further.
        /// </summary>
        protected Action ClickHandler(Func<Task> action) => async () =>
        {
            if (Loading) return;
            await ExecuteAction(action, GetType().Name);
        };

        /// <summary>
        /// The nickname (memo) typed shows as the one row of its list.
        /// </summary>
        protected void HandleResumedNickname(string nickname) => HandleResumed(nameof(Nickname), nickname);
        protected void HandleResumedMemo(string memo) => HandleResumed(nameof(Memo), memo);

        private void HandleResumed(string field, string text)
            => GetType().GetProperty(field + "Collection")?.SetValue(this, new ObservableCollection<BodyItemModel> { new BodyItemModel { Text = text } });

        /// <summary>
        /// An added payee joins the list of payees and the screen closes; a refused one (no payee in
        /// the answer) leaves the user on the screen.
        /// </summary>
        protected async Task HandleAddPayeeResponse(AddPayeeResponse response)
        {
            if (response?.Payee == null) return;
            payees = await TryGetRecipients();
            await _navigationService.PopPageAsync();
        }
    }
}
