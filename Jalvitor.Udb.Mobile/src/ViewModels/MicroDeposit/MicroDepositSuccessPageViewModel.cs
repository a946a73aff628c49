/*
 * A view model that implements IQueryAttributable, so Shell navigation can pass it query
 * parameters through ApplyQueryAttributes. It keeps the navigation service from its constructor.
 * ExternalBankText stores its value straight into its backing field without SetProperty, and the
 * two commands are public settable properties.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.ViewModels.MicroDeposit
{
    public sealed class MicroDepositSuccessPageViewModel : BaseViewModel, IQueryAttributable
    {
        readonly INavigationService _navigationService;
        public ICommand SetUpTransferCommand { get; set; }
        public ICommand DoneDepositCommand { get; set; }


        private string _ExternalBankText;
        public string ExternalBankText
        {
            get => _ExternalBankText;
            set
            {
                _ExternalBankText = value;
            }
        }

        
        public MicroDepositSuccessPageViewModel(
            INavigationService navigationService
            )
        {
            _navigationService = navigationService;
        }
        
        public override void InitializeCommands()
        {
        }

        /// <summary>
        /// Shell passes the navigation query's key-value pairs here as strings.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
        }
    }
}
