/*
 * Tile view model that, when given a null parameter dictionary, reads cached data, wraps its
 * account aggregations in an RIAContext and forwards that context to the product tile view model
 * stored in Context. It then passes an empty string to the layout item's UpdateSubTitle.
 * ReceiveParameters sets IsUpdating around this work, and its finally block resets it on every
 * exit. Cancellation and disposal exceptions are swallowed, and any other exception goes to
 * UnhandledException. Context has to be assigned before ReceiveParameters runs, because the
 * forwarding call goes through it.
 */
namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.Tiles
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Jalvitor.Udb.Mobile.Core.Interfaces.General;
    using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
    using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
    using Jalvitor.Udb.Mobile.Core.ViewModels;

    public sealed partial class RIAOrdersViewModel : BaseViewModel, ILayoutManagerDetailsItemSupport
    {
        /// <summary>
        /// Layout item returned by LayoutManagerDetailsItem; its subtitle update is requested after
        /// the context has been forwarded.
        /// </summary>
        private readonly ILayoutManagerDetailsItem _layoutManagerDetailItem;

        private readonly ITextLocalization _automationLocalization;

        private readonly ITextLocalization _textLocalization;

        /// <summary>
        /// Set only through Context, whose setter uses an 'as' cast: any value that is not a
        /// BaseProductTileViewModel is stored as null, and Context then reads back null.
        /// </summary>
        private BaseProductTileViewModel _context;

        private bool _isDownloading;

        /// <summary>
        /// Written only by the set-only IsUpdating property, which raises a change notification
        /// only when the value actually differs.
        /// </summary>
        private bool _isUpdating;

        private ListItemPositionEnum _position;

        /// <summary>
        /// Initializes a new instance of the <see cref="RIAOrdersViewModel"/> class.
        /// </summary>
        /// <param name="layoutManagerDetailItem">Layout manager.</param>
        /// <param name="resourceManager">Text localization service.</param>
        public RIAOrdersViewModel(ILayoutManagerDetailsItem layoutManagerDetailItem, IResourceManager resourceManager)
        {
            _layoutManagerDetailItem = layoutManagerDetailItem;
            // Two localization sources are kept: the startup one and the Invest-specific one.
            _automationLocalization = resourceManager.GetStartupLocalization();
            _textLocalization = resourceManager.GetLocalization(ApplicationLocalization.Invest);
        }

        /// <inheritdoc />
        public ILayoutManagerDetailsItem LayoutManagerDetailsItem => _layoutManagerDetailItem;

        /// <inheritdoc/>
        public ListItemPositionEnum Position { get => _position; set => this.RaiseAndSetIfChanged(ref _position, value); }

        /// <inheritdoc/>
        public object Context { get => _context; set => _context = value as BaseProductTileViewModel; }

        /// <inheritdoc/>
        public bool IsDownloading { get => _isDownloading; set => this.RaiseAndSetIfChanged(ref _isDownloading, value); }

        /// <inheritdoc/>
        public bool IsUpdating { set => this.RaiseAndSetIfChanged(ref _isUpdating, value); }

        /// <inheritdoc/>
        public async void ReceiveParameters(Dictionary<string, object> parameters)
        {
            // The method is async void, so callers cannot await it or observe its exceptions, and
            // every failure has to be handled inside this try.
            try
            {
                // Only a null dictionary triggers the refresh. A non-null dictionary goes straight
                // to the finally block and changes nothing except IsUpdating.
                if (parameters is null)
                {
                    IsUpdating = true;

                    // With no cached data the method returns early, and the finally block still
                    // clears IsUpdating.
                    var cachedModel = await TryGetCachedDataAsync();
                    if (cachedModel is null)
                    {
                        return;
                    }

                    RIAContext context = new RIAContext(cachedModel.Item.AccountAggregations);

                    // The RIAContext is sent under the key ParameterKey.Data.ToString(), so the
                    // receiving tile has to look it up by that enum name.
                    _context.ReceiveParameters(new Dictionary<string, object>
                    {
                        { ParameterKey.Data.ToString(), context },
                    });

                    // The returned task is discarded, so the subtitle update is not awaited, and
                    // its failures do not reach these catch blocks.
                    _ = _layoutManagerDetailItem.UpdateSubTitle(string.Empty);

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
                // Runs after the early return, the normal return and both catch blocks, so
                // IsUpdating is false whenever the method ends.
                IsUpdating = false;
            }
        }
    }
}
