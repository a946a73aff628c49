/*
 * Shows view models' errors and alerts through one shared instance: a network failure goes to the
 * container's error service with its message, and an alert goes to the current main page.
 */
using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Udb.Mobile.Utilities
{
    /// <summary>
    /// The screens' alerts and network failures, shown over the current page.
    /// </summary>
    public sealed class XamarinHelpers
    {
        public static XamarinHelpers Current { get; } = new XamarinHelpers();

        public Task HandleNetworkException(BaseViewModel viewModel, Exception exception)
            => AppContainer.Instance.Resolve<IErrorService>().ShowAsync(exception, exception?.Message);

        /// <summary>
        /// With no application or no main page, nothing is shown and a completed task is returned.
        /// </summary>
        public Task CallDisplayAlert(BaseViewModel viewModel, string title, string message, string cancel)
            => Xamarin.Forms.Application.Current?.MainPage?.DisplayAlert(title, message, cancel) ?? Task.CompletedTask;
    }
}
