using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// View model for the recommended portfolio information popup. It implements IQueryAttributable
    /// so it can receive navigation query values, although ApplyQueryAttributes ignores them and
    /// leaves the header title unchanged.
    /// </summary>
    public sealed class RecommendedPortfolioInfoViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        private string _headerTitle;
        private ICommand _titleLeftIconCommand;

        public ICommand TitleLeftIconCommand { private get => _titleLeftIconCommand; set => _titleLeftIconCommand = value; }

        public string HeaderTitle { private get => _headerTitle; set => _headerTitle = value; }

        public override void Initialize()
        {
        }

        public override void OnAppearing()
        {
        }

        public override void InitializeCommands()
        {
        }


        /// <inheritdoc />
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
        }

        /// <summary>
        /// The left header tap does nothing, so the popup stays open when it is tapped.
        /// </summary>
        private async void OnHeaderLeftTapCommand(object obj)
        {
        }
    }
}
