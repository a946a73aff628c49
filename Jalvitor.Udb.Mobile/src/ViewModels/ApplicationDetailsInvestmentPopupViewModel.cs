using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The investment preferences' help popup, which no file holds: the help titles and text the step hands in its
    /// parameters (the titles as JSON), and a close button.
    /// </summary>
    public sealed class ApplicationDetailsInvestmentPopupViewModel : BaseViewModel
    {
        private IList<string> _titles = new List<string>();
        private string _subtitle;

        public IDictionary<string, string> Parameters { get; set; } = new Dictionary<string, string>();

        public IList<string> Titles { get => _titles; set => SetProperty(ref _titles, value); }
        public string Subtitle { get => _subtitle; set => SetProperty(ref _subtitle, value); }
        public ICommand CloseCommand { get; private set; }

        public override void InitializeCommands()
        {
            CloseCommand = new Command(async () => await Shell.Current.Navigation.PopModalAsync());
        }

        public override void Initialize()
        {
            Titles = Parameters.TryGetValue(nameof(Titles), out var titles) ? JsonConvert.DeserializeObject<List<string>>(titles) : new List<string>();
            Subtitle = Parameters.TryGetValue(nameof(Subtitle), out var subtitle) ? subtitle : null;
        }
    }
}
