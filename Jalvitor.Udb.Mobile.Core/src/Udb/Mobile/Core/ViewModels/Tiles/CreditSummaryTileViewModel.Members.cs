namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    /// <summary>
    /// The tile's members its load and view read: the empty state, its automation id and the
    /// footer's way on, the credit summary's details.
    /// </summary>
    public sealed partial class CreditSummaryTileViewModel
    {
        private bool _showEmptyState;
        private string _automationId;

        public bool ShowEmptyState
        {
            get => _showEmptyState;
            set => SetProperty(ref _showEmptyState, value);
        }

        public string AutomationId
        {
            get => _automationId;
            private set => SetProperty(ref _automationId, value);
        }

        private void SetAutomationId(string automationId) => AutomationId = automationId;

        private void OnFooterCommand()
            => _ = _navigationService.NavigateAsync(typeof(Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore.CreditScoreSummaryDetailViewModel));
    }

    /// <summary>
    /// The automation ids of the credit summary tile and its rows.
    /// </summary>
    public static class CreditSummaryTileAutomationConstants
    {
        public const string GeneralInformationTilePrefix = "GeneralInformationTile";
        public const string CreditSummaryName = "CreditSummary";
    }
}
