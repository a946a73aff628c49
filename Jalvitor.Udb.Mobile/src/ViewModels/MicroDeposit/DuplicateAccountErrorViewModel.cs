/*
 * A view model that holds two strings and two command slots for a screen, with a navigation
 * service injected through its constructor. Both text properties write their value straight into a
 * backing field without calling SetProperty, and the commands are public settable properties that
 * a view or caller can assign.
 */
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.CommunityToolkit.UI.Views.Options;

namespace Jalvitor.Udb.Mobile.ViewModels.MicroDeposit
{
    public sealed class DuplicateAccountErrorviewModel : BaseViewModel
    {
        /// <summary>
        /// The navigation service comes from the constructor and is readonly, so it stays fixed for
        /// the life of the view model.
        /// </summary>
        readonly INavigationService _navigationService;
        public ICommand AddDifferentAccountCommand { get; set; }
        public ICommand BackToVerticalCommand { get; set; }

        private string _VerticalValue;
        public string VerticalValue
        {
            get => _VerticalValue;
            set
            {
                _VerticalValue = value;
            }
        }

        private string _BackToVerticalText;
        public string BackToVerticalText
        {
            get => _BackToVerticalText;
            set
            {
                _BackToVerticalText = value;
            }
        }


        public DuplicateAccountErrorviewModel(
            INavigationService navigationService
            )
        {
            _navigationService = navigationService;
        }

        public override void Initialize()
        {
        }

        public override void InitializeCommands()
        {
            
        }
    }
}
