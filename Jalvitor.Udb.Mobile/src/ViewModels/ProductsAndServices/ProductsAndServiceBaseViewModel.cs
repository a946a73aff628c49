/*
 * Sorts the header lists of a response into the buckets of a `ProductDetail`: carousel, tiles,
 * verticals, alert banners and member lists. Both sorting methods only append to lists that the
 * caller's `ProductDetail` already holds, so those lists must exist before the call. They then
 * replace the sorted lists with new ordered copies. The constructor only stores the injected
 * services and calls none of them.
 */
using Jalvitor.Extensions;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ProductAndServices;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Profile;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using static Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ProductAndServices.ProductAndServicesTypes;
using Jalvitor.Elrilia.Mobile.UIControls.Controls;

namespace Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices
{
    public partial class ProductsAndServiceBaseViewModel : BaseViewModel, ILayoutManagerSupport
    {
        #region Private Members
        /// <summary>
        /// These fields are private to this class, so the derived view model keeps its own copies
        /// of the same services instead of reading these.
        /// </summary>
        private readonly IErrorService _errorService;
        private readonly ICacheService _cacheService;
        private readonly ILayoutManager _layoutManager;

        private readonly IInteractionStudioApiHandler _interactionStudioApiHandler;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly IVerticalsHelpers _verticalsHelpers;

        private readonly IProfileServiceApiHandler _profileServiceApiHandler;

        private readonly IPreferencesService _preferencesService;

        private readonly IJalvitorInteractionHelper _jalvitorInteractionHelper;

        private ObservableCollection<ProductDetail> _productServices;
        #endregion

        #region Properties

        /// <summary>
        /// `Set` raises a change notification when the collection is replaced, but not when items
        /// are added to the existing one.
        /// </summary>
        public ObservableCollection<ProductDetail> ProductServices
        {
            get { return _productServices; }
            set { Set(ref _productServices, value); }
        }
        /// <summary>
        /// Holds the same instance as `_layoutManager`, since the constructor assigns both from one
        /// argument.
        /// </summary>
        public ILayoutManager LayoutManager { get; }

        #endregion

        #region Public Methods

        public ProductsAndServiceBaseViewModel(IErrorService errorService, ICacheService cacheService, ILayoutManager layoutManager, IInteractionStudioApiHandler interactionStudioApiHandler,
            ILocalStorageKeyHandler localStorageKeyHandler,INightlyMaintenanceService nightlyMaintenanceService, IVerticalsHelpers verticalsHelpers, 
            IProfileServiceApiHandler profileServiceApiHandler, IPreferencesService preferencesService, IJalvitorInteractionHelper jalvitorInteractionHelper)
        {
            _errorService = errorService;
            LayoutManager = layoutManager;
            _cacheService = cacheService;
            _layoutManager = layoutManager;

            _interactionStudioApiHandler = interactionStudioApiHandler;
            _localStorageKeyHandler = localStorageKeyHandler;
            _verticalsHelpers = verticalsHelpers;
            _profileServiceApiHandler = profileServiceApiHandler;

            _preferencesService = preferencesService;

            _jalvitorInteractionHelper = jalvitorInteractionHelper;
        }

        #endregion

        #region Private Methods


        /// <summary>
        /// Each header goes into exactly one bucket. Carousel takes precedence over Tiles, and
        /// anything else becomes a vertical. Alert banner groups are copied out separately and do
        /// not stop the header from also landing in a bucket.
        /// </summary>
        private void ProcessPendingTypes(List<HeaderList> headerLists, ProductDetail productDetail)
        {
            // Headers are handled in the order they arrive, and each one's `FieldGroups` must be
            // non-null, or the `Where` call throws.
            foreach (var item in headerLists)
            {
                // Both flags start false for each header, so one header's types never leak into
                // the next.
                bool isCarousel = false;
                bool isTiles = false;
                var fieldGroups = item.FieldGroups;
                // Field groups with no type name are skipped, so they cannot mark a header as
                // carousel or tile.
                foreach (var fieldGroup in fieldGroups.Where(t => t.TypeName != null))
                {
                    // A flag, once set, stays set even if later field groups have other types. For
                    // example, groups of Tiles then AlertBanner leave `isTiles` true and add one
                    // banner.
                    if (fieldGroup.TypeName == OrderOfModuleVisibitilyAndDisplayTypes.Carousel)
                        isCarousel = true;
                    else if (fieldGroup.TypeName == OrderOfModuleVisibitilyAndDisplayTypes.Tiles)
                        isTiles = true;
                    else if (fieldGroup.TypeName == OrderOfModuleVisibitilyAndDisplayTypes.AlertBanner)
                    {
                        // Each AlertBanner field group adds its own banner, so two in one header
                        // give two banners with the same `Order`. The header's
                        // `ComponentStyleInfo` must be non-null.
                        productDetail.AlertBanners.Add(new AlertBanner()
                        {
                            FieldGroups = fieldGroup.FieldGroups2,
                            Order = item.Order,
                            ComponentStyleInfo = new ComponentStyleInfo()
                            {
                                FintInsightStyleClasses = item.ComponentStyleInfo.FintInsightStyleClasses
                            },
                            AlertBannerOrientation = AlertBannerOrientationTypes.Vertical
                        });
                    }
                    else if (fieldGroup.TypeName == OrderOfModuleVisibitilyAndDisplayTypes.AlertBannerHorizontal)
                    {
                        // This matches the vertical case except for orientation, and takes `Order`
                        // and style classes from the header in the same way.
                        productDetail.AlertBanners.Add(new AlertBanner()
                        {
                            FieldGroups = fieldGroup.FieldGroups2,
                            Order = item.Order,
                            ComponentStyleInfo = new ComponentStyleInfo()
                            {
                                FintInsightStyleClasses = item.ComponentStyleInfo.FintInsightStyleClasses
                            },
                            AlertBannerOrientation = AlertBannerOrientationTypes.Horizontal
                        });
                    }
                }

                if (isCarousel)
                {
                    productDetail.ProductsServicesCarousel.Add(item);
                    // Continue stops a header that is flagged both carousel and tiles from being
                    // added twice.
                    continue;
                }

                if (isTiles)
                {
                    productDetail.ProductsServicesTiles.Add(item);
                    continue;
                }
                // A header with only alert banner groups, or with no typed groups, lands here too,
                // so it can show both as a banner and as a vertical.
                productDetail.ProductsServicesVerticals.Add(item);

            }

            // The lists are sorted by Order only after every header is placed, so the incoming
            // order of headers does not matter.
            productDetail.ProductsServicesTiles = productDetail.ProductsServicesTiles.OrderBy(t => t.Order).ToList();
            // `OrderBy` is stable, so headers that share an `Order` keep the order in which they
            // were added.
            productDetail.ProductsServicesCarousel = productDetail.ProductsServicesCarousel.OrderBy(t => t.Order).ToList();
            // These assignments put new list objects on `productDetail`, so any reference to the
            // old lists taken before the call no longer sees the sorted result.
            productDetail.ProductsServicesVerticals = productDetail.ProductsServicesVerticals.OrderBy(t => t.Order).ToList();
        }

        /// <summary>
        /// A header counts as a member list if any of its typed field groups is a List. Everything
        /// else is added to the verticals.
        /// </summary>
        private void ProcessMyMembers(List<HeaderList> headerLists, ProductDetail productDetail)
        {
            // Unlike `ProcessPendingTypes`, this pass ignores carousel, tiles and alert banner
            // types. Every header goes to exactly one of two lists.
            foreach (var item in headerLists)
            {
                bool isList = false;
                var fieldGroups = item.FieldGroups;
                foreach (var fieldGroup in fieldGroups.Where(t => t.TypeName != null))
                {
                    // The loop keeps scanning after a match, which does not change the result
                    // because the flag is only ever set to true.
                    if (fieldGroup.TypeName == OrderOfModuleVisibitilyAndDisplayTypes.List)
                        isList = true;
                }
                // For example, a header whose groups are Tiles and List goes to `MyMembers`, and
                // one with only Tiles goes to the verticals.
                if (!isList)
                    productDetail.ProductsServicesVerticals.Add(item);
                else
                    productDetail.MyMembers.Add(item);

            }
            // Only the verticals are re-sorted here. MyMembers keeps the order the headers arrived
            // in.
            productDetail.ProductsServicesVerticals = productDetail.ProductsServicesVerticals.OrderBy(t => t.Order).ToList();
        }

        
        #endregion
    }
}
