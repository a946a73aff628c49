using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// A screen's error told as a message (the sign-up's failures).
    /// </summary>
    public static class BaseViewModelErrorExtensions
    {
        public static Task HandleStringErrorAsync(this BaseViewModel viewModel, string message)
            => AppContainer.Instance.Resolve<IErrorService>().ShowAsync(viewModel?.GetType().Name, message);
    }
}
