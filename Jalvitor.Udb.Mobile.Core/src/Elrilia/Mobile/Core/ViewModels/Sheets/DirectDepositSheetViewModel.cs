/*
 * Exposes ExploreAccountsCommand for a direct deposit sheet as an AsyncCommand that runs
 * OnExploreAccountsCommand. The class is partial, so members it uses can be declared in another
 * part of the same class.
 */
using System.Windows.Input;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Elrilia.Login.Client;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Elrilia.Models;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets
{
    public sealed partial class DirectDepositSheetViewModel : BaseSheetViewModel
    {

        #region Instance Variables
        readonly INavigationService _navigationService;
        #endregion

        #region Commands
        ICommand _ExploreAccountsCommand;      
        #endregion

        #region Properties
        public ICommand ExploreAccountsCommand { get => _ExploreAccountsCommand; set => SetProperty(ref _ExploreAccountsCommand, value); }
        #endregion

        #region Overrides
        /// <summary>
        /// This override does not call the base InitializeCommands, so anything the base would set
        /// up there is skipped for this sheet.
        /// </summary>
        public override sealed void InitializeCommands()
        {
            // AsyncCommand runs the returned task when the command executes; bindings see the
            // property change because of SetProperty.
            ExploreAccountsCommand = new AsyncCommand(async () => await OnExploreAccountsCommand());
        }
        #endregion
    }
}
