using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Base
{
    /// <summary>
    /// The sheets' navigation names: whether the sheet is still building its rows, the hand-over of the
    /// parameters it opens with, and the report of a failure while it builds them.
    /// </summary>
    public partial class BaseSheetViewModel
    {
        private bool _isNavigating;

        public bool IsNavigating
        {
            get => _isNavigating;
            set => SetProperty(ref _isNavigating, value);
        }

        protected Task OnNavigatingAsync<TParam>(TParam parameter)
        {
            base.OnNavigating(parameter);
            return Task.CompletedTask;
        }

        /// <summary>The failure is recorded by the app's error service (the analytics one too: appCenter); the sheet stays as it was.</summary>
        protected Task OnException(Exception exception, bool appCenter = false)
        {
            IsNavigating = false;
            AppContainer.Instance.Resolve<Interfaces.General.IErrorService>().TrackError(exception, false, GetType().Name);
            return Task.CompletedTask;
        }

        protected Task OnExceptionAsync(Exception exception) => OnException(exception);
    }
}

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Base
{
    public partial class BaseSheetViewModel
    {
        /// <summary>The user's accounts as the app holds them, for the sheets that list them.</summary>
        protected readonly Jalvitor.Udb.Mobile.Core.Utilities.LocalFinancialProvider _localFinancialProvider = new Jalvitor.Udb.Mobile.Core.Utilities.LocalFinancialProvider();
    }
}

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Base
{
    public partial class BaseSheetViewModel
    {
        /// <summary>The routes the sheets name (Helpers.PageRegistration.NavigationTargets).</summary>
        protected sealed class NavigationTargets : Jalvitor.Udb.Mobile.Core.Helpers.PageRegistration.NavigationTargets { }
    }
}

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Base
{
    public partial class BaseSheetViewModel
    {
        /// <summary>The sheets' settings: how long a sheet takes to open (the app's animations' 250 ms).</summary>
        protected readonly SheetConfiguration _config = new SheetConfiguration();

        protected sealed class SheetConfiguration
        {
            public int AnimationDuration => 250;
        }
    }
}

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Base
{
    public partial class BaseSheetViewModel
    {
        /// <summary>The loans of the aggregates the external borrow accounts sheet picks.</summary>
        protected readonly Jalvitor.Udb.Mobile.Core.Utilities.BorrowActions _borrowActions = new Jalvitor.Udb.Mobile.Core.Utilities.BorrowActions();
    }
}
