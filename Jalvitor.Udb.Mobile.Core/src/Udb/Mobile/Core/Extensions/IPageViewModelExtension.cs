using System;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Extensions
{
    /// <summary>
    /// The view models a sheet shows: one at hand, or one of a type from the app's container set up
    /// by the caller.
    /// </summary>
    public static class IPageViewModelExtension
    {
        public static object CreateSheetViewModel(object viewModel) => viewModel;

        public static object CreateSheetViewModel<TViewModel>(Action<object> setUp)
        {
            object viewModel = AppContainer.Instance.Resolve<TViewModel>();
            setUp?.Invoke(viewModel);
            return viewModel;
        }
    }
}
