/*
 * Backs the screen shown after an e-bill is set up: its one command, Done, pushes the home page,
 * and any exception it throws is shown in the base class's try/catch popup.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Payees;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.ConfirmationScreens
{
    public sealed class SetUpEBillConfirmationScreenViewModel : RecipientsBaseViewModel, IQueryAttributable
    {
        #region Data
        private Payee _payee;
        #endregion

        public SetUpEBillConfirmationScreenViewModel(INavigationService navigationService, IXamarinEssentialsService xamarinEssentialsService)
            : base(navigationService, xamarinEssentialsService)
        {
        }
        #region Metodo de los Setters
        public ICommand DoneCommand { set; private get; }
        #endregion
        #region Metodos de comandos
        public sealed override void InitializeCommands()
        {
            DoneCommand = new  ExceptionHandlingCommand(async obj => {
                // The push passes no query values and asks for a back-style navigation bar; the
                // final false argument is passed through as is.
                await PushPageAsync(PageKeys.HomePage, null, NavigationBarType.Back, false);

            }, async ex => {
                // The popup is awaited, so the handler finishes only once it returns; its result
                // is not used.
                await _popupService.ShowTryCatchPopup(new Core.Models.Response.ExceptionResponse()
                {
                    Exception = ex
                });
            });
        }
        #endregion
        #region Metodos 
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
        }
        #endregion
    }
}
