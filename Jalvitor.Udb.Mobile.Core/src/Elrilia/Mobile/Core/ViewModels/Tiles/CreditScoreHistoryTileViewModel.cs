/*
 * Loads the customer's credit score history in the background and turns it into chart points for
 * the history tile. Init starts a thread-pool task that fetches the score list, keeps only
 * TransUnion records with one per distinct CreatedDate, and disables the tile when nothing or too
 * few records are left. Otherwise FillChart sets the date bounds and replaces HistoryChartData,
 * which the view binds to. IsBusy is raised at the start and cleared on every exit path, either
 * directly or by the continuation when the task faults or is canceled.
 */
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Syncfusion.SfChart.XForms;
using System;
using Xamarin.Forms;
using Jalvitor.Extensions;
using System.Linq;
using Jalvitor.Elrilia.Mobile.Core.Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using ElriliaScoreDetailsResponse = Jalvitor.Udb.Models.CreditScores.UdbScoreDetailsResponse;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles
{
    /// <summary>
    /// CreditScoreHistoryTileViewModel
    /// </summary>
    public sealed partial class CreditScoreHistoryTileViewModel : UberTileBaseViewModel, ILayoutManagerSupport
    {
        private ICreditScoreApiHandler _creditScoreApiHandler;
        private readonly ILayoutManager _layoutManager;
        private int _chartInterval;
        private DateTimeIntervalType _chartIntervalType;
        private ObservableCollection<CreditScoreChartItem> _historyChartData;
        /// <summary>
        /// Both bounds stay null until FillChart runs, which happens only after a load passes the
        /// count check.
        /// </summary>
        private DateTime? _maxDateCredit;
        private DateTime? _minDateCredit;


        /// <summary>
        /// ChartInterval
        /// </summary>
        public int ChartInterval
        {
            set
            {
                SetProperty(ref _chartInterval, value);
            }
        }

        /// <summary>
        /// ChartIntervalType
        /// </summary>
        public DateTimeIntervalType ChartIntervalType
        {
            set
            {
                SetProperty(ref _chartIntervalType, value);
            }
        }

        /// <summary>
        /// LayoutManager
        /// </summary>
        public ILayoutManager LayoutManager { get; }

        /// <summary>
        /// HistoryChartData
        /// </summary>
        public ObservableCollection<CreditScoreChartItem> HistoryChartData
        {
            get => _historyChartData;
            set
            {
                SetProperty(ref _historyChartData, value);
            }
        }

        /// <summary>
        /// MaxDateCredit
        /// </summary>
        public DateTime? MaxDateCredit
        {
            get
            {
                return _maxDateCredit;
            }
            set
            {
                SetProperty(ref _maxDateCredit, value);
            }
        }

        /// <summary>
        /// MinDateCredit
        /// </summary>
        public DateTime? MinDateCredit
        {
            get
            {
                return _minDateCredit;
            }
            set
            {
                SetProperty(ref _minDateCredit, value);
            }
        }

        /// <summary>
        /// CreditScoreHistoryTileViewModel
        /// </summary>
        /// <param name="creditScoreApiHandler"></param>
        /// <param name="layoutManager"></param>
        public CreditScoreHistoryTileViewModel(
            ICreditScoreApiHandler creditScoreApiHandler,
            ILayoutManager layoutManager)
        {
            // _layoutManager and LayoutManager hold the same instance; the property exposes it
            // publicly.
            _creditScoreApiHandler = creditScoreApiHandler;
            _layoutManager = layoutManager;
            LayoutManager = layoutManager;
      
        }

        /// <summary>
        /// Init
        /// </summary>
        public override sealed void Init()
        {
            base.Init();
            InitCommand();
            AnalyticsManager.TrackView("TileScorePlanHistory");
            // Init does not wait for this task. The fetch and chart building run on the thread
            // pool, and failures are seen only by the continuation attached below.
            Task.Run(async () => 
            {
                IsBusy = true;
                CancellationToken cancellationToken = UpdateCancellationToken();
                var creditScoreResult = await _creditScoreApiHandler.CreditScoreDetailsList(cancellationToken);
                cancellationToken.ThrowIfCancellationRequested();

                // Step 1 - Check if we have results
                if(creditScoreResult?.Any() != true)
                {
                    // IsBusy must be cleared here because the continuation is skipped when the
                    // task completes normally, and that includes these early returns.
                    IsBusy = false;
                    IsTileEnable = false;
                    return;
                }

                // Step 2 - Check if we have results greater than min history count
                var historicalData = creditScoreResult?.Where(data => data.AgencyType?.Equals(CreditScoreConstants.Transunion) == true 
                                                                        || data.AgencyType?.Equals(CreditScoreConstants.TransunionV2) == true)
                                                    .GroupBy(_ => _.CreatedDate, (createDate, result) => result.FirstOrDefault())
                                                    .OrderBy(data => data.CreatedDate)
                                                    .ToList();

                // historicalData is never null here because step 1 returns when the result is null.
                if(historicalData?.Count < CreditScoreConstants.ChartMinCount)
                {
                    IsBusy = false;
                    IsTileEnable = false;
                    return;
                }

                // historicalData holds one record per exact CreatedDate timestamp, the first in
                // response order, sorted oldest first. Two reports stamped at the same instant
                // become one point, while two on the same day at different times stay separate.
                FillChart(historicalData);
                // The token is checked only after FillChart, so a cancellation that arrives during
                // chart building still leaves the new HistoryChartData in place.
                cancellationToken.ThrowIfCancellationRequested();
                IsBusy = false;
            }).ContinueWith(task =>
            {
                // An OperationCanceledException from a token check ends the async lambda as
                // canceled, not faulted, so a cancellation clears IsBusy without a crash log. Any
                // other exception is logged.
                if (task.IsFaulted)
                    AnalyticsManager.LogFabricCrash(task.Exception);
                IsBusy = false;
            }, TaskContinuationOptions.NotOnRanToCompletion);
        }

        /// <summary>
        /// InitCommand
        /// </summary>
        private void InitCommand()
        {

        }

        /// <summary>
        /// FillChart
        /// </summary>
        /// <param name="creditScoreList"></param>
        private void FillChart(IEnumerable<ElriliaScoreDetailsResponse> creditScoreList)
        {
            // The min and max are set before the items are built because every DateLabel is
            // compared against them.
            MinDateCredit = creditScoreList.Min(_score => _score.CreatedDate.Date);
            // Both bounds, like each point's DateValue, drop the time of day. Reports at 09:00 and
            // 17:00 on the latest day share one x value, and both equal MaxDateCredit.
            MaxDateCredit = creditScoreList.Max(_score => _score.CreatedDate.Date);
            // Only the earliest and latest points receive a date label, so the axis shows just the
            // two ends; points that share either end date are all labelled.
            HistoryChartData = new ObservableCollection<CreditScoreChartItem>(
                creditScoreList.Select(score => new CreditScoreChartItem
                {
                    Label = score.Score.ToString(),
                    Score = score.Score,
                    DateValue = score.CreatedDate.Date,
                    DateLabel = (score.CreatedDate.Date == MinDateCredit ||
                                score.CreatedDate.Date == MaxDateCredit                    
                    ) ? score.CreatedDate.ToString(CreditScoreConstants.AcrossChartDateFormat) : string.Empty
                }));
        }
    }
}
