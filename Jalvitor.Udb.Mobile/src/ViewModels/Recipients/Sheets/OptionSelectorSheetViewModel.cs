/*
 * Shows a sheet with a title, a description and two button texts, and reports which button was
 * tapped. ButtonCommand receives the tapped option as its command parameter and awaits
 * ButtonAction with that option and the sheet's Title. The code that opens the sheet must set
 * ButtonAction; otherwise taps do nothing.
 */
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.Sheets
{
    public sealed partial class OptionSelectorSheetViewModel : BaseSheetViewModel, IQueryAttributable
    {
        public OptionSelectorSheetViewModel(INavigationService navigationService)
            : base(navigationService)
        {
        }

        #region BINDING PROPERTIES

        public string Title { set; get; }
        public string Description { set; get; }
        public string PrimaryButtonText { set; get; }
        public string SecondaryButtonText { set; get; }
        public ICommand ButtonCommand { set; get; }

        /// <summary>
        /// What the opener of the sheet does with the tapped option and the sheet's title.
        /// </summary>
        public System.Func<string, string, System.Threading.Tasks.Task> ButtonAction { set; get; }

        #endregion

        public sealed override void Initialize()
        {
        }

        public sealed override void InitializeCommands()
        {
            // The string parameter comes from the button's CommandParameter binding, so each
            // button's parameter decides which option is reported.
            ButtonCommand = new Command<string>(ButtonClicked);
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
        }

        private async void ButtonClicked(string option)
        {
            // The action is awaited inside an async void handler, so the command returns before
            // the opener's task completes.
            if (ButtonAction is not null) await  ButtonAction(option, Title);
        }
    }
}
