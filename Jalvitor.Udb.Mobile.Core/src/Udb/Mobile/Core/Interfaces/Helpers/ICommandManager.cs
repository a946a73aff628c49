using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// Queues the loads of cached data models.
    /// </summary>
    public partial interface ICommandManager
    {
        void EnqueueCommand<TDataModel, TModel>(Func<Task<TModel>> loadApiData, string cacheKey, CancellationToken cancellationToken, CommandManagerType type)
            where TDataModel : IDataModel<TModel>;

        /// <summary>
        /// The screens' commands: awaited work, or an action on the command parameter (typed or not).
        /// </summary>
        System.Windows.Input.ICommand CreateCommand(Func<Task> execute);
        /// <summary>The commands' can-execute changed; the commands the manager makes have no condition to read again.</summary>
        void RaiseCanExecuteChanged() { }

        /// <summary>A tappable cell's command, made enabled.</summary>
        System.Windows.Input.ICommand CreateForTappableCell(Func<bool, System.Windows.Input.ICommand> create) => create(true);
        System.Windows.Input.ICommand CreateCommand(Action<object> execute);
        /// <summary>
        /// Awaited work that runs while its condition holds; the property named is the view model's
        /// whose change the condition follows (the page reads the command's state again on it).
        /// </summary>
        System.Windows.Input.ICommand CreateCommand(Func<Task> actionWithoutParameter, Func<bool> actionExecuteCondition, string property)
            => new Xamarin.Forms.Command(async () => await actionWithoutParameter(), actionExecuteCondition);
        /// <summary>The command parameter's awaited work, as CreateCommand of a typed parameter makes it.</summary>
        System.Windows.Input.ICommand CreateCommand(Func<object, Task> execute) => CreateCommand<object>(execute);
        System.Windows.Input.ICommand CreateCommand<T>(Func<T, Task> execute);
        /// <summary>The command parameter's awaited work, under the name the enrollment screens call.</summary>
        System.Windows.Input.ICommand CreateAsyncGenericCommand<T>(Func<T, Task> execute) => CreateCommand<T>(execute);
        System.Windows.Input.ICommand CreateCommand<T>(Action<T> execute);
        /// <summary>The parameter the last command the manager made ran with (default when it is of another type).</summary>
        T GetParameter<T>();
        Xamarin.Forms.Command<T> Create<T>(Action<T> execute) => new Xamarin.Forms.Command<T>(execute);
        /// <summary>
        /// Runs the work; a failure is reported under the given name instead of being raised.
        /// </summary>
        Task ExecuteAsyncTask(Func<Task> execute, string name);
        /// <summary>Runs a command's work, handed the parameter, through <see cref="ExecuteAsyncTask"/>, which reports what it throws.</summary>
        Task ExecuteAsyncCommand(Func<object, Task> execute, object parameter) => ExecuteAsyncTask(() => execute(parameter), nameof(ExecuteAsyncCommand));
        /// <summary>
        /// The same command as CreateCommand, under the name the screens also call.
        /// </summary>
        System.Windows.Input.ICommand CreateAsyncCommand(Func<Task> execute);

        /// <summary>
        /// A menu row's command: runs the view model's command (as it stands when tapped) while the row is enabled.
        /// </summary>
        System.Windows.Input.ICommand SetOutAsyncCommand(object viewModel, System.Windows.Input.ICommand command, bool isEnabled)
            => new Xamarin.Forms.Command(parameter => command?.Execute(parameter), parameter => isEnabled && (command?.CanExecute(parameter) ?? false));
        /// <summary>
        /// A command over awaited work; it runs once at a time unless multiple executions are allowed.
        /// </summary>
        /// <summary>A command over the work, made under the name the view model gives it.</summary>
        System.Windows.Input.ICommand InitializeCommand(string name, Action<object> execute) => new Xamarin.Forms.Command(execute);

        System.Windows.Input.ICommand InitializeCommand(Func<Task> execute, bool allowsMultipleExecutions = false)
            => new Xamarin.CommunityToolkit.ObjectModel.AsyncCommand(execute, allowsMultipleExecutions: allowsMultipleExecutions);

        /// <summary>
        /// Loads the app's configuration (its feature flags); a failure is reported, not raised.
        /// </summary>
        Task LoadConfigurationSafe() => ExecuteAsyncTask(() => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Api.IConfigurationApiHandler>().GetFeatureFlagsAsync(CancellationToken.None), nameof(LoadConfigurationSafe));

        /// <summary>
        /// The call forms that set a command (the enrollment view models): a command with its
        /// can-execute rule, and the rule that always allows it.
        /// </summary>
        bool CanCommandExecuteDefault(object parameter) => true;
        void SetCommand(ref System.Windows.Input.ICommand command, Action<object> execute, Func<object, bool> canExecute) => command = Create(execute, canExecute);
        System.Windows.Input.ICommand SetCommand(Action<object> execute) => CreateCommand(execute);
        /// <summary>A screen's command kept under a name (the scheduled transfers' search).</summary>
        static readonly System.Collections.Generic.Dictionary<string, System.Windows.Input.ICommand> NamedCommands = new System.Collections.Generic.Dictionary<string, System.Windows.Input.ICommand>();
        void SetCommand(string name, System.Windows.Input.ICommand command) => NamedCommands[name] = command;
        System.Windows.Input.ICommand Create(Action<object> execute, Func<object, bool> canExecute) => new Xamarin.Forms.Command(execute, canExecute);

        /// <summary>
        /// The add-alert list's call forms: a typed command on the parameter, and work that runs once
        /// more when it fails (a second failure is reported as ExecuteAsyncTask reports one). Command
        /// makes the command CreateCommand&lt;T&gt; makes; it does not forward to it because the
        /// caller's field is a Command&lt;T&gt; and CreateCommand&lt;T&gt; returns an ICommand.
        /// </summary>
        Xamarin.Forms.Command<T> Command<T>(Action<T> execute) => new Xamarin.Forms.Command<T>(execute);
        Xamarin.Forms.Command CreateCommand(Action execute) => new Xamarin.Forms.Command(execute);
        /// <summary>A command over awaited work, made without an instance (the payment confirmation's close).</summary>
        static System.Windows.Input.ICommand Command(Func<Task> execute) => new Xamarin.Forms.Command(async () => await execute());
        static System.Windows.Input.ICommand Command(Func<Task> execute, Func<bool> canExecute) => new Xamarin.Forms.Command(async () => await execute(), canExecute);
        static System.Windows.Input.ICommand Command(Func<object, Task> execute) => new Xamarin.Forms.Command(async parameter => await execute(parameter));
        async Task RetryMethodExecutionAsync(Func<Task> execute)
        {
            try
            {
                await execute();
            }
            catch (Exception)
            {
                await ExecuteAsyncTask(execute, nameof(RetryMethodExecutionAsync));
            }
        }

        /// <summary>
        /// Runs a deep-link command ("jalvitor://Route" or the bare route): opens the page of the
        /// route with the parameters.
        /// </summary>
        /// <summary>
        /// How long a command of each source ignores a second tap after the first, in milliseconds.
        /// </summary>
        System.Collections.Generic.IReadOnlyDictionary<ClickEventSourceType, int> ClickExecutionIntervalInMilliseconds { get; }

        Task RunCommand(string command, System.Collections.Generic.IDictionary<string, object> parameters = null);

        /// <summary>
        /// Opens the funding flow (FundingInterceptPage) for the account the function gives when run.
        /// </summary>
        System.Windows.Input.ICommand OnGotoFundingFlowCommand(Func<Jalvitor.Udb.Models.Accounts.SelfDirectedTradingAccount> account)
            => CreateCommand(() => Utilities.Helpers.AppContainer.Instance.Resolve<General.INavigationService>().NavigateToAsync("FundingInterceptPage",
                new System.Collections.Generic.Dictionary<string, string> { [Standards.Queries.Account] = Newtonsoft.Json.JsonConvert.SerializeObject(account()) }));

        /// <summary>
        /// Runs the action on the invest activity row the command is given.
        /// </summary>
        System.Windows.Input.ICommand OnInvestmentActivityItemCommand(Func<Models.Observable.InvestActivityItem, Task> execute) => CreateCommand(execute);
    
        /// <summary>
        /// Reminds the user later to fund the account: the time the funding prompt may show again
        /// (now and the minutes given) is kept under the account's key.
        /// </summary>
        void AddBankAccountFundingRequirementRemainder(string accountId, string minutes) => AddFundingRequirementRemainder("BankAccountFundingRemainder", accountId, minutes);
        void AddPortfolioAccountFundingRequirementRemainder(string accountId, string minutes) => AddFundingRequirementRemainder("PortfolioAccountFundingRemainder", accountId, minutes);
        void AddUnmanagedTradingAccountFundingRequirementRemainder(string accountId, string minutes) => AddFundingRequirementRemainder("UnmanagedTradingAccountFundingRemainder", accountId, minutes);
        private static void AddFundingRequirementRemainder(string key, string accountId, string minutes)
            => Utilities.Helpers.AppContainer.Instance.Resolve<ILocalStorageKeyHandler>().SetKeyValue(DateTime.Now.AddMinutes(double.Parse(minutes, System.Globalization.CultureInfo.InvariantCulture)), key + accountId);

        /// <summary>The command of a numeric field's focus change: a command running the action.</summary>
        /// <summary>A screen's command under its name (the screen keeps it once made).</summary>
        System.Windows.Input.ICommand GetOrAdd(string name, Action<object> execute) => CreateCommand(execute);
        System.Windows.Input.ICommand GetOrAdd<T>(string name, Action<T> execute) => CreateCommand<T>(execute);

        System.Windows.Input.ICommand SetNumericCommand(Action<object> execute) => SetCommand(execute);

        /// <summary>The chat with the bank: no chat service stands in the tree (see BankingHelpers.OpenChatbot).</summary>
        System.Windows.Input.ICommand ChatWithUsCommand => new Xamarin.Forms.Command(() => throw new NotSupportedException(nameof(ChatWithUsCommand)));
    }
}
