/*
 * Backs the confirmation screen opened after a limit-increase request succeeds; it holds only an
 * exit command, created in InitializeCommands, that returns the parent navigation stack to its
 * root node.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;

// Models
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
#pragma warning restore IDE1006 // Naming Styles
    public sealed class RequestLimitSubmittedViewModel : BaseViewModel
    {
        #region Private Variables
        private readonly INavigationService _navigationService;
        private readonly IErrorService _errorService;
        #endregion

        #region General Properties
        public ICommand ExitCommand { get; set; }
        #endregion

        #region Constructor
        public RequestLimitSubmittedViewModel(
            INavigationService navigationService,
            IErrorService errorService
            )
        {
            _navigationService = navigationService;
            _errorService = errorService;
        }
        #endregion

        #region Commands
        public override sealed void InitializeCommands()
        {
            BindingObject = this;
            // The command is created here rather than in the constructor, so ExitCommand stays
            // null until InitializeCommands runs.
            ExitCommand = new Command(async () => await _navigationService.PopParentToRootNodeAsync());
        }
        #endregion
    }
}
