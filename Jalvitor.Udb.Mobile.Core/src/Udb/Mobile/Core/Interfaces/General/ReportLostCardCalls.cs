using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>A model the cache keeps under its type's name (the app's feature flags); a new one when none is kept.</summary>
    public partial interface ICacheService
    {
        T Get<T>() where T : class, new() => GetValue<T>(typeof(T).Name) ?? new T();
    }

    /// <summary>Closes the dialog on top (the agreement a report is confirmed on).</summary>
    public partial interface IDialogService
    {
        Task CloseDialog() => Utilities.Helpers.AppContainer.Instance.Resolve<INavigationService>().PopModalAsync();
    }

    /// <summary>An error shown with its title and message (the message is the one shown, as HandleError(exception, message) shows it).</summary>
    public partial interface IErrorService
    {
        Task HandleError(Exception exception, string title, string message) => HandleError(exception, message);
    }

    /// <summary>
    /// A popup screen of the view model, named, prepared by the caller, then opened over the screen.
    /// </summary>
    public partial interface INavigationService
    {
        Task NavigateToPopUpAsync<TViewModel>(string name, Action<TViewModel> prepare) where TViewModel : IViewModel
        {
            var viewModel = CreateInstance<TViewModel>();
            prepare?.Invoke(viewModel);
            return NavigateToAsync(viewModel, isModal: true);
        }
    }
}
