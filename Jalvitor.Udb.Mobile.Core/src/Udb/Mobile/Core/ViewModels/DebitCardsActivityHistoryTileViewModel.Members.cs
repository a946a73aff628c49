namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>The activity history tile's filter: the subtitle the tile shows under its title.</summary>
    public sealed class ActivityHistoryFilter
    {
        public const string DebitCardsActivityHistorySecondaryTitleText = nameof(DebitCardsActivityHistorySecondaryTitleText);

        public ActivityHistoryFilter(string secondaryTitle) => SecondaryTitle = secondaryTitle;

        public string SecondaryTitle { get; }
    }

    public sealed partial class DebitCardsActivityHistoryTileViewModel
    {
        private ActivityHistoryFilter _currentFilter;

        public ActivityHistoryFilter CurrentFilter { get => _currentFilter; set => SetProperty(ref _currentFilter, value); }
    }
}

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Jalvitor.Udb.Mobile.Core.Models;
    using Jalvitor.Udb.Models.DebitCards;
    using Xamarin.Forms;

    /// <summary>
    /// The activity tile's loads and commands: the card's activity read through the debit cards
    /// handler (the request names the card the tile was given), the history page it opens, its
    /// pending warning; the tile loads through its view-all command.
    /// </summary>
    public sealed partial class DebitCardsActivityHistoryTileViewModel
    {
        private string _title;
        private ProductTileFooterModel _footer;

        public string Title { get => _title; set => SetProperty(ref _title, value); }
        public ProductTileFooterModel Footer { get => _footer; set => SetProperty(ref _footer, value); }

        private ICommand CreateCommand(Func<Task> execute, ICommand command, bool isStateIndependent)
            => _viewAllCommand = command ?? new Command(async () => await execute());

        /// <summary>Opens the page, handing on the parameters' values under their places ("0", "1", ...).</summary>
        private ICommand CreateNavigationCommand(bool commandEnabled, DebitCardOverviewPages page, bool transitionAnimation, bool isModal,
            NavigationSlideDirection slideDirection = NavigationSlideDirection.None, Func<bool, List<NavigationParameter>> getNavParams = null)
            => new Command(async () => await _navigationService.Push(page.ToString(),
                (getNavParams?.Invoke(commandEnabled) ?? new List<NavigationParameter>()).Select((parameter, index) => (index, parameter)).ToDictionary(p => p.index.ToString(), p => p.parameter.Value)),
                () => commandEnabled);

        private static Task RunAsTask(Func<CancellationToken, Task> action) => action(CancellationToken.None);

        private async Task RunWithBusyIndicatorIfInternetAsTask(Func<Task> action)
        {
            if (!PingService.IsConnected())
                return;
            IsLoading = true;
            try { await action(); }
            finally { IsLoading = false; }
        }

        private Task GetHistory() => RunReloadDataAsTask();

        private void GatherData(IEnumerable<DebitCardActivityResponse> response)
            => _tempModelList = (response ?? Enumerable.Empty<DebitCardActivityResponse>()).Select(item => new DebitCardActivityHistoryModel(item)).ToList();

        private void HandleExceptionItem(object exception)
            => _errorService.TrackError(exception as Exception, true, (exception as Exception)?.Message);
    }

    /// <summary>The pages the card overview opens.</summary>
    public enum DebitCardOverviewPages { DebitCardsTransactionsHistoryScreen, PendingTransactionWarningModal }

    public enum NavigationSlideDirection { None, Refresh }

    public static class DebitCardsActivityHistoryStatusConstants
    {
        public const string PendingCode = "P";
    }

    public static class GeneralConstants
    {
        /// <summary>A quick animation's time, in milliseconds.</summary>
        public const int QuickAnimationTime = 250;

        /// <summary>The query keys of an application's steps: the account's kind, the joint member's code and SSN.</summary>
        public const string JALVITOR = nameof(JALVITOR);
        public const string TRIBE = nameof(TRIBE);
        public const string TRIBESSN = nameof(TRIBESSN);
    }

    /// <summary>The app's neutral colours.</summary>
    public sealed class ColorHelper
    {
        public static ColorHelper Instance { get; } = new ColorHelper();

        public Color MutedColor => Color.Gray;
    }

    /// <summary>A tile's footer: the tappable row it shows.</summary>
    public sealed class ProductTileFooterModel
    {
        public TappableCellViewModel<ColorTappableCellStyleModel> Modal { get; set; }
    }

    public sealed class TappableCellViewModel<TStyle>
    {
        public string Title { get; set; }
        public ICommand Command { get; set; }
        public TStyle Style { get; set; }
    }

    public sealed class ColorTappableCellStyleModel
    {
        public Color TextColor { get; set; }
    }

    /// <summary>The card activity asked for: the signed-in user's, of the card's account.</summary>
    public sealed class DebitCardActivityRequest
    {
        public string ClassIndicator { get; set; }
        public string UserEmail { get; set; }
        public int AccountId { get; set; }
        public string CardNumber { get; set; }
    }

    /// <summary>The card flows' state: the class of card the screens are for.</summary>
    public sealed class DebitCardControlFlowGuardian
    {
        public static DebitCardControlFlowGuardian Instance { get; } = new DebitCardControlFlowGuardian();

        public string ClassIndicator { get; set; }
    }

    /// <summary>A failed call of the bank's API.</summary>
    public class ApiExceptionBase : Exception
    {
        public ApiExceptionBase(string message) : base(message) { }
    }
}

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public static class StringFormatExtensions
    {
        /// <summary>The format text with its values put in (string.Format).</summary>
        public static string Format(this string format, params object[] values) => string.Format(format ?? string.Empty, values);
    }
}
