/*
 * Holds a layout manager and a bindable last-updated date for a credit score summary detail view;
 * Initialize does nothing, so LastUpdatedDate stays null until a caller sets it.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore
{
    public sealed class CreditScoreSummaryDetailViewModel : BaseViewModel, ILayoutManagerSupport
    {
        /// <summary>
        /// Exposes the injected layout manager through ILayoutManagerSupport; the property returns
        /// the constructor argument as given.
        /// </summary>
        public ILayoutManager LayoutManager => _layoutManager;
        private string _lastUpdatedDate;
        /// <summary>
        /// The setter raises change notification through SetProperty; the getter is internal.
        /// </summary>
        public string LastUpdatedDate { internal get => _lastUpdatedDate; set => SetProperty(ref this._lastUpdatedDate, value); }
        private ILayoutManager _layoutManager;

        public CreditScoreSummaryDetailViewModel(ILayoutManager layoutManager)
        {
            _layoutManager = layoutManager;
        }

        public sealed override void Initialize()
        {
        }
    }
}
