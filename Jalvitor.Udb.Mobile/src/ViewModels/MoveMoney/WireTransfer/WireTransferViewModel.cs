/*
 * A view model that implements IQueryAttributable for Shell query parameters. It keeps the
 * navigation, dialog, resource and error services it receives in its constructor. Its four command
 * properties are public and settable, so a view or caller can assign them.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using System.Windows.Input;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.CommunityToolkit.UI.Views;


namespace Jalvitor.Udb.Mobile.ViewModels.MoveMoney.WireTransfer
{
    public sealed class WireTransferViewModel : BaseViewModel, IQueryAttributable
    {
        
        readonly INavigationService _navigationService;
        readonly IDialogService _dialogService;
        readonly IResourceManager _resourceManager;
        readonly IErrorService _errorService;
		private BankAccount SelectedAccount;

		public ICommand GoBackCommand { get; set; }
        public ICommand GoToAboutCommand { get; set; }
        public ICommand GoToTransferToCommand { get; set; }
        public ICommand ExitWiresCommand { get; set; }
        
        public WireTransferViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
			IResourceManager resourceManager, IErrorService errorService, INightlyMaintenanceService nightlyMaintenanceService)
        {
          
            // Each service goes into a readonly field, so it is fixed once the constructor
            // returns.
            _navigationService = navigationService;
            _dialogService = dialogService;
            _resourceManager = resourceManager;
            _errorService = errorService;
        }

        public override void Initialize()
        {
        }

       

        /// <summary>
        /// Shell calls this with the query's key-value pairs as strings.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
  
        }
    }
}
