/*
 * Holds only a back command for an information page: Initialize builds GoBackCommand, and the view
 * reaches it through the notifying property.
 */
using System;
using System.Windows.Input;

using Xamarin.Forms;

using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.ViewModels.MoveMoney
{
    public sealed partial class ContributionDetailsInfoViewModel : Core.ViewModels.BaseViewModel
    {
        #region Members

        /// <summary>
        /// Info page with a single back action.
        /// </summary>
        private readonly INavigationService _navigationService;

        #endregion
        #region Properties

        private ICommand _goBackCommand;
        /// <summary>
        /// The setter raises PropertyChanged only when Equals reports a different command.
        /// </summary>
        public ICommand GoBackCommand { get { return this._goBackCommand; } set { if (Equals(this._goBackCommand, value)) return; this._goBackCommand = value; OnPropertyChanged(); } }

        #endregion

        #region Constructor

        public ContributionDetailsInfoViewModel(INavigationService navigationService)
        {
            _navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The back command exists only after Initialize has run.
        /// </summary>
        public sealed override void Initialize()
        {
            // Command takes an Action, so this async lambda runs as async void, and Execute
            // returns at its first await.
            GoBackCommand = new Command(async () => await GoBackAsync());
        }

        #endregion
    }
}
