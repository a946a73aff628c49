using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>A web page shown in the app: its address, its title and its bar; close leaves it.</summary>
    public sealed class WebViewModel : BaseViewModel
    {
        private readonly INavigationService _navigationService;
        private string _url;

        public string Url { get => _url; set => NotifyPropertyChanged(ref _url, value); }
        public NavigationBarType NavigationType { get; private set; }
        public ICommand CloseCommand { get; private set; }

        public WebViewModel(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public void Prepare(string url, string title, NavigationBarType navigationType)
        {
            Url = url;
            Title = title;
            NavigationType = navigationType;
        }

        /// <summary>
        /// Opened as the menu's web view (IWebView) with its item: the page's address, given as
        /// it is or as the model's url.
        /// </summary>
        public sealed override void OnNavigating<TParam>(TParam parameter)
        {
            var model = (parameter as Jalvitor.Udb.Mobile.Core.Models.Helpers.VerticalItemModel)?.model;
            Url = model as string ?? model?.GetType().GetProperty("url")?.GetValue(model) as string;
        }

        public sealed override void InitializeCommands()
        {
            CloseCommand = _commandManager.CreateCommand(() => _navigationService.PopModalAsync());
        }
    }
}
