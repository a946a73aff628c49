using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class InvestGoalsInfoViewModel : EnrollmentBaseViewModel
    {
        private readonly IResourceManager _resourceManager;
        private string _headerTitle;
        private ICommand _titleLeftIconCommand;

        public ICommand TitleLeftIconCommand { private get => _titleLeftIconCommand; set => _titleLeftIconCommand = value; }

        public string HeaderTitle { private get => _headerTitle; set => _headerTitle = value; }

        public override void Initialize()
        {
        }

        public override void InitializeCommands()
        {
        }

        /// <summary>
        /// Closing the popup is delegated to the resource manager; being async void, a failure here
        /// is not reported to the command that raised it.
        /// </summary>
        private async void OnHeaderLeftTapCommand(object obj)
        {
            await _resourceManager.ClosePopupAsync();
        }
    }
}
