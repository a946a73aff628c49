using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Mobile.Core.Models.ManagedPortfolio;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.ViewModels.YourApplications;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The recommended portfolio's members its first file calls and no file holds: its guard against
    /// double taps, its description and step pager, the risk score taken from the risk answers, the
    /// assets' shares, the goal's exclusion, the donut's rows and the step's way on.
    /// </summary>
    public sealed partial class RecommendedPortfolioViewModel
    {
        /// <summary>The analytics events the screen sends, by name.</summary>
        private const string PageView = nameof(PageView);
        private const string SurveyCompletedEventArgs = nameof(SurveyCompletedEventArgs);
        private const string RiskLevelResponseEvent = nameof(RiskLevelResponseEvent);
        private const string EditMPPortfolio = nameof(EditMPPortfolio);

        /// <summary>Set while a tap is handled, so another is ignored.</summary>
        private bool _isBackpressEnables;

        private readonly AnalyticsIdentity _identity = new AnalyticsIdentity();

        public string DescriptionLabel { get; set; }

        public ViewPagerStack ViewPagerStackInstance { get; set; }

        private ICommandManager CommandManager => _commandManager;

        private bool IsExceptionRisk => SessionManager.isExceptionRisk;

        /// <summary>The screen is the one shown.</summary>
        private bool IsPageActive() => _navigationService.GetCurrentPage()?.BindingContext == this;

        private decimal SetRoundOff(decimal value) => Math.Round(value, 2);

        private decimal? SetRoundOff(decimal? value) => value.HasValue ? Math.Round(value.Value, 2) : (decimal?)null;

        private double SetRoundOff(double value) => Math.Round(value, 2);

        /// <summary>Runs the work with the progress dialog shown.</summary>
        private void DisplayProgressDialog(Action work)
        {
            _progressDialogService.Show();
            try
            {
                work();
            }
            finally
            {
                _progressDialogService.Hide();
            }
        }

        /// <summary>The risk score sent on with the step: the answers' score and the answers.</summary>
        private void PopulateRiskScoreRequest(List<ApplicationPortfolioAnswer> riskCollection, RiskScoreResponse answers)
        {
            _localRiskScore.RiskScore = answers?.RiskScore;
            _localRiskScore.Answers = riskCollection ?? new List<ApplicationPortfolioAnswer>();
        }

        /// <summary>
        /// Shows the recommended portfolio: each asset class's share from the allocation (stocks and
        /// bonds), and its heading.
        /// </summary>
        private void SetRecommendedPortfolio(ObservableCollection<PortfolioAssets> assets)
        {
            foreach (var asset in assets)
            {
                var share = asset.AssetName == Validation.StockAssetClass ? _allocationCollection?.OptimalRiskStock : _allocationCollection?.OptimalRiskBond;
                asset.Value = decimal.TryParse(share, NumberStyles.Number, CultureInfo.InvariantCulture, out var value) ? value : (decimal?)null;
            }
            SetHeaderTitle();
        }

        /// <summary>The bonds' share as the chart shows it ("0%" with none).</summary>
        private string GetBAssetValuePercentageLegend()
            => ChartItems?.FirstOrDefault(x => x.Category == Constants.MPPortfolio.BondAssetClassList)?.AssetValuePercentageLegend ?? "0%";

        private DonutPortfolioAssest GetDescriptionDataAsync(string imageSource, string labelText, string percentage, Brush color, int index, bool isDefaultView, bool isSmallView)
            => new DonutPortfolioAssest { ImageSource = imageSource, LabelText = labelText, LabelPercentageFormatted = percentage, DonutColor = color, IsDefaultView = isDefaultView, IsSmallView = isSmallView };

        /// <summary>
        /// Whether the milestone chosen is excluded for the goal: its exclusion message is shown and
        /// nothing further loads.
        /// </summary>
        private async Task<bool> CheckAvailableMilestoneHasExclusion(UserInvestmentGoalResponse userResponse)
        {
            var exclusion = SessionManager.NewMilestone?.ExclusionMessage;
            if (string.IsNullOrEmpty(exclusion))
                return false;
            await AppDialog.CommonPopupButtonOne(GlobalResourceHelper.GetResourceValue(Resources.AppResources.ErrorTitleResource), exclusion, GlobalResourceHelper.GetResourceValue(Resources.AppResources.OkResource));
            return true;
        }

        /// <summary>
        /// The step's way on once the investing details are saved: the application moves on with the
        /// risk score of the answers, and the workflow opens its next step.
        /// </summary>
        private async Task CalculatToGetRecommendation()
        {
            await _enrollApiHandler.GetApplicationPortfolio(_applicationProperties.ApplicationId, _localRiskScore, CancellationToken.None, false)();
            _isBackpressEnables = false;
            await _navigationService.NavigateAsync(Jalvitor.Udb.Mobile.Utilities.Constants.Constant.EnrollmentWorkflowUri);
        }

        /// <summary>An event's arguments: its code.</summary>
        private sealed class EventArgs : System.EventArgs
        {
            public EventArgs(string code) => Code = code;

            public string Code { get; }
        }
    }

    /// <summary>The analytics category a label is tagged under: its words joined, lower case.</summary>
    public sealed class AnalyticsIdentity
    {
        public string GetPendoConversionCategory(string label)
            => label == null ? null : string.Concat(label.Where(c => !char.IsWhiteSpace(c))).ToLowerInvariant();
    }

    /// <summary>The scorecard alert's texts, entries of the text store, read off the message constant.</summary>
    public static class ScorecardMessageExtensions
    {
        extension(string message)
        {
            public string ScorecardTitle => GlobalResourceHelper.GetResourceValue("ScorecardTitle");
            public string ScorecardAlertMessage => GlobalResourceHelper.GetResourceValue("ScorecardAlertMessage");
            public string ScorecardOkButton => GlobalResourceHelper.GetResourceValue("ScorecardOkButton");
        }
    }
}
