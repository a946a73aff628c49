using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Models.CreditScores;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles
{
    /// <summary>
    /// The revolving accounts tile's load (the credit profile's summary, reported once read; a failed read
    /// reports nothing and the tile stays empty), its shown flags and texts, its try again command and its
    /// rows' tags (closed or open).
    /// </summary>
    public sealed partial class RevolvingAccountTileViewModel
    {
        private bool _showPlaceholderItems;
        private bool _showCreditCountText;
        private string _creditCardCountText;
        private ICommand _noProductTryAgainCommand;

        public bool ShowPlaceholderItems { get => _showPlaceholderItems; set => SetProperty(ref _showPlaceholderItems, value); }
        public bool ShowCreditCountText { get => _showCreditCountText; set => SetProperty(ref _showCreditCountText, value); }
        public string CreditCardCountText { get => _creditCardCountText; set => SetProperty(ref _creditCardCountText, value); }
        public ICommand NoProductTryAgainCommand { get => _noProductTryAgainCommand; set => SetProperty(ref _noProductTryAgainCommand, value); }

        private async void LoadData(IProgress<UdbExploreCreditSummaryResponse> progress)
        {
            try
            {
                ShowLoading = true;
                progress.Report(await _creditScoreApiHandler.GetExploreCreditSummary());
            }
            catch (Exception exception)
            {
                ErrorMessageText = exception.Message;
                ErrorVisibility = true;
            }
            finally
            {
                ShowLoading = false;
            }
        }

        /// <summary>Whether there is a summary to show.</summary>
        private static bool ShowProductData(UdbExploreCreditSummaryResponse summaryResponse) => summaryResponse != null;

        private static bool IsClosed(UdbRevolvingAccount account)
            => string.Equals(account.Status, "closed", StringComparison.OrdinalIgnoreCase)
               || (account.Comments?.Exists(comment => Utilities.CloseRevolvingAccountStatuses.All.Contains(comment.Code)) ?? false);

        private static string getTag(UdbRevolvingAccount account) => IsClosed(account) ? "tag-closed" : "tag-open";

        private static string getTagBackground(UdbRevolvingAccount account) => IsClosed(account) ? "tag-closed-background" : "tag-open-background";

        private static string getIcon(UdbRevolvingAccount account) => IsClosed(account) ? "closed_icon" : "open_icon";
    }

    /// <summary>
    /// The revolving accounts tile's text check and its rows' adding.
    /// </summary>
    public static class RevolvingAccountTileExtensions
    {
        public static bool IsNullOrWhiteSpace(this string text) => string.IsNullOrWhiteSpace(text);

        public static void AddRange<T>(this ObservableCollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items)
                collection.Add(item);
        }
    }
}
