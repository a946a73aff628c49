/*
 * Tile view model that shows a portfolio allocation section from cached data once its Context
 * holds an RIAContext. ReceiveParameters reads the cache and hands the allocations to
 * LoadPortfolioAllocation. That method maps only the first allocation into a
 * PortfolioAllocationModel and sets PortfolioAllocationIsVisible from whether both an account and
 * a model are present. IsUpdating is raised during the refresh and reset in a finally block.
 * Cancellation and disposal exceptions are swallowed, and any other exception goes to
 * UnhandledException.
 */
namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.Tiles
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Jalvitor.Udb.Mobile.Core.Interfaces.General;
    using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
    using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.RIA;
    using Jalvitor.Udb.Mobile.Core.Models.RIA;
    using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
    using Jalvitor.Udb.Mobile.Core.ViewModels;
    using Jalvitor.Udb.Models.IXDEZO;

    public sealed partial class RIAPortfolioAllocationViewModel : BaseViewModel, ILayoutManagerDetailsItemSupport
    {
        private readonly ILayoutManagerDetailsItem _layoutManagerDetailItem;

        private readonly ITextLocalization _automationLocalization;

        private readonly ITextLocalization _textLocalization;

        private readonly IAccountServiceApiHandler _accountServiceApiHandler;

        private bool _isDownloading;

        /// <summary>
        /// Keeps its previous value when a later load receives an empty sequence, because only a
        /// non-empty sequence overwrites it.
        /// </summary>
        private PortfolioAllocationModel _portfolioAllocationModel;

        private ListItemPositionEnum _position;

        /// <summary>
        /// Checked together with the allocation model to decide visibility; while it is null the
        /// section stays hidden.
        /// </summary>
        private Account _account;

        /// <summary>
        /// Stored without a cast, unlike the sibling tiles, so any object is accepted. The refresh
        /// runs only when this value is an RIAContext.
        /// </summary>
        private object _context;

        private bool _isUpdating;

        /// <summary>
        /// Initializes a new instance of the <see cref="RIAPortfolioAllocationViewModel"/> class.
        /// </summary>
        /// <param name="layoutManagerDetailItem">Layout manager.</param>
        /// <param name="resourceManager">Text localization service.</param>
        /// <param name="accountServiceApiHandler">Account service api hanlder.</param>
        public RIAPortfolioAllocationViewModel(ILayoutManagerDetailsItem layoutManagerDetailItem, IResourceManager resourceManager, IAccountServiceApiHandler accountServiceApiHandler)
        {
            _layoutManagerDetailItem = layoutManagerDetailItem;
            _accountServiceApiHandler = accountServiceApiHandler;
            _automationLocalization = resourceManager.GetStartupLocalization();
            _textLocalization = resourceManager.GetLocalization(ApplicationLocalization.Invest);
        }

        /// <inheritdoc />
        public ILayoutManagerDetailsItem LayoutManagerDetailsItem => _layoutManagerDetailItem;

        /// <inheritdoc/>
        public ListItemPositionEnum Position { get => _position; set => this.RaiseAndSetIfChanged(ref _position, value); }

        /// <inheritdoc/>
        public bool IsUpdating { set => this.RaiseAndSetIfChanged(ref _isUpdating, value); }

        /// <inheritdoc/>
        public object Context { get => _context; set => _context = value; }

        /// <inheritdoc/>
        public bool IsDownloading { get => _isDownloading; set => this.RaiseAndSetIfChanged(ref _isDownloading, value); }

        /// <inheritdoc/>
        public async void ReceiveParameters(Dictionary<string, object> parameters)
        {
            try
            {
                // The parameters argument is not read here. The refresh depends only on Context
                // being an RIAContext, so nothing happens until a caller assigns one, whatever
                // dictionary is passed.
                if (_context is RIAContext riaContext)
                {
                    IsUpdating = true;
                    // With no cached data the method returns early, and the finally block still
                    // clears IsUpdating.
                    var cachedModel = await TryGetCachedDataAsync();
                    if (cachedModel is null)
                    {
                        return;
                    }

                    // The allocations are passed as given; an empty sequence leaves the previous
                    // model and only recomputes visibility.
                    LoadPortfolioAllocation(cachedModel.Item.PortfolioAllocations);

                    IsUpdating = false;

                    return;
                }
            }
            catch (Exception ex) when (ex is TaskCanceledException || ex is OperationCanceledException || ex is ObjectDisposedException)
            {
                /* Nothing to do, since there is a check that by design can be canceled */
            }
            catch (Exception ex)
            {
                UnhandledException(ex);
            }
            finally
            {
                // Runs on every exit path, including the early return and both catch blocks, so
                // IsUpdating is false when the method ends.
                IsUpdating = false;
            }
        }

        /// <summary>
        /// Method that display the portfolio allocation in the view.
        /// </summary>
        /// <param name="portfolioAllocations">List of Portfolio allocation.</param>
        private void LoadPortfolioAllocation(IEnumerable<PortfolioAllocation> portfolioAllocations)
        {
            // An empty sequence skips the mapping entirely, so on a first load
            // _portfolioAllocationModel stays null and the section is hidden.
            if (portfolioAllocations.Any())
            {
                // Select is lazy, so FirstOrDefault makes only the first allocation go through
                // this mapping. For allocations [A, B, C], the model is built from A alone,
                // copying PortfolioType, Totals and IsInternational.
                var details = portfolioAllocations.Select(x =>
                {
                    return new PortfolioAllocationModel
                    {
                        PortfolioType = x.PortfolioType,
                        Totals = x.Totals,
                        IsInternational = x.IsInternational,
                    };
                });

                _portfolioAllocationModel = details.FirstOrDefault();
            }

            // Both values have to be non-null. A freshly mapped model with a null _account still
            // gives false, and so does an account without a model.
            var portfolioAllocationVisibility = _account is not null && _portfolioAllocationModel is not null;
            PortfolioAllocationIsVisible = portfolioAllocationVisibility;
        }
    }
}
