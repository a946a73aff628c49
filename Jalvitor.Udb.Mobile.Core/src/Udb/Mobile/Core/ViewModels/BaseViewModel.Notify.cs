using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// Change notification under the names the screens call, the busy flag and back navigation.
    /// </summary>
    public partial class BaseViewModel
    {
        private bool _isBusy;

        public bool IsBusy { get => _isBusy; set => SetProperty(ref _isBusy, value); }

        /// <summary>
        /// Stores the value and raises PropertyChanged only when it differs; returns whether it changed.
        /// </summary>
        protected bool SetValue<T>(ref T field, T value, [CallerMemberName] string propertyName = "")
            => SetProperty(ref field, value, propertyName);

        protected bool SetAndRaisePropertyChanged<T>(ref T field, T value, [CallerMemberName] string propertyName = "")
            => SetProperty(ref field, value, propertyName);

        protected bool RaiseAndUpdate<T>(ref T field, T value, [CallerMemberName] string propertyName = "")
            => SetProperty(ref field, value, propertyName);

        protected bool NotifyPropertyChanged<T>(ref T field, T value, [CallerMemberName] string propertyName = "")
            => SetProperty(ref field, value, propertyName);

        protected bool SetExistingPropertyWithNotification<T>(ref T field, T value, [CallerMemberName] string propertyName = "")
            => SetProperty(ref field, value, propertyName);

        /// <summary>The RIA tiles' call form of SetValue.</summary>
        protected bool RaiseAndSetIfChanged<T>(ref T field, T value, [CallerMemberName] string propertyName = "")
            => SetProperty(ref field, value, propertyName);

        /// <summary>An error a screen's load did not expect: it is recorded, and the screen stays as it is.</summary>
        protected void UnhandledException(Exception exception) => SendLogMessage(exception);

        /// <summary>
        /// Opens a route with one value (handed on through the navigation service), unless the view
        /// model is busy; it is busy while the navigation runs.
        /// </summary>
        protected async Task ShellNavigateIfNotBusyAsync(string route, KeyValuePair<string, object> parameter)
        {
            if (IsBusy)
                return;
            IsBusy = true;
            try
            {
                await Utilities.Helpers.AppContainer.Instance.Resolve<Interfaces.General.INavigationService>().NavigateToAsync(route, parameter);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>A tile's reload after its values changed; a failure is recorded.</summary>
        protected async Task OnDataChangedAsync(Func<Task> reload)
        {
            try
            {
                await reload();
            }
            catch (Exception exception)
            {
                UnhandledException(exception);
            }
        }

        /// <summary>
        /// Hands a tile the model its view shows (its Context) once the view model is not busy.
        /// </summary>
        protected async Task WhileNotBusyBindingContextAsync(object bindingContext)
        {
            while (IsBusy)
                await Task.Delay(50);
            if (this is Interfaces.General.ILayoutManagerDetailsItemSupport tile)
                await Device.InvokeOnMainThreadAsync(() => tile.Context = bindingContext);
        }

        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
            => OnPropertyChanged(propertyName);

        /// <summary>Stores the value as SetProperty does; when it changed, the handler is told.</summary>
        protected bool SetProperty<T>(ref T field, T value, EventHandler onPropertyChanged, [CallerMemberName] string propertyName = "")
        {
            if (!SetProperty(ref field, value, propertyName))
                return false;
            onPropertyChanged?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>The same, the handler given the property's name.</summary>
        protected bool SetProperty<T>(ref T field, T value, Action<string> onPropertyChanged, [CallerMemberName] string propertyName = "")
        {
            if (!SetProperty(ref field, value, propertyName))
                return false;
            onPropertyChanged?.Invoke(propertyName);
            return true;
        }

        /// <summary>The same, the value first.</summary>
        protected bool SetProperty<T>(T value, ref T field, [CallerMemberName] string propertyName = "")
            => SetProperty(ref field, value, propertyName);

        public void RaisePropertyChanged([CallerMemberName] string propertyName = "")
            => OnPropertyChanged(propertyName);

        protected void RaisePropertyChanged<T>(Expression<Func<T>> property)
            => OnPropertyChanged(((MemberExpression)property.Body).Member.Name);

        /// <summary>
        /// Goes back one page; the values reach the page below as Shell query attributes.
        /// </summary>
        protected Task GoBackAsync(IDictionary<string, string> queryAttributes = null)
        {
            if (Shell.Current == null)
                return Application.Current.MainPage.Navigation.PopAsync();

            var query = queryAttributes == null || queryAttributes.Count == 0
                ? string.Empty
                : "?" + string.Join("&", queryAttributes.Select(p => $"{Uri.EscapeDataString(p.Key)}={Uri.EscapeDataString(p.Value ?? string.Empty)}"));
            return Shell.Current.GoToAsync(".." + query);
        }

        /// <summary>
        /// Loads the screen's data; the form with parameters hands them to OnInitialize first.
        /// </summary>
        public virtual Task InitializeAsync() => Task.CompletedTask;

        public virtual Task InitializeAsync(params object[] parameter)
        {
            OnInitialize(parameter);
            return InitializeAsync();
        }

        private void SendLogMessage(Exception exception)
            => System.Diagnostics.Debug.WriteLine($"{GetType().Name}: {exception}");

        /// <summary>
        /// The statements filter view models' call form of SetValue.
        /// </summary>
        protected bool Set<T>(ref T field, T value, [CallerMemberName] string propertyName = "")
            => SetProperty(ref field, value, propertyName);

        protected void SetPropertyChanged(string propertyName) => OnPropertyChanged(propertyName);

        /// <summary>
        /// Whether an answer came back (a null one is not valid).
        /// </summary>
        protected bool IsValid<T>(List<T> response) => response != null;

        /// <summary>
        /// Runs the work without showing the loading indicator; a failure is written to the log.
        /// </summary>
        protected async void ExecuteWithoutLoadingIndicator(Func<Task> work)
        {
            try
            {
                await work();
            }
            catch (Exception exception)
            {
                SendLogMessage(exception);
            }
        }

        /// <summary>
        /// The view model's data model as it was cached.
        /// </summary>
        protected object CachedModel => DataModel;
    }
}
