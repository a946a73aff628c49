/*
 * Code-behind for the full-screen login page. It hides the tab bar, loads its layout and has the
 * navigation service bind a view model. Completing an input runs the login command, and a public
 * helper resets groups of entries.
 */
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.DependencyInjection;

namespace Jalvitor.Udb.Mobile.Pages
{
    public partial class LoginPage : FullScreenBaseContentPage
    {
        public LoginPage()
        {
            Shell.SetTabBarIsVisible(this, false);
            InitializeComponent();
            ViewModelLocator.Resolve<INavigationService>().BindViewModel(this);
        }

        void JalvitorValidatableInput_Completed(System.Object sender, System.EventArgs e)
        {
            if (BindingContext is LoginViewModel _LoginViewModel)
            {
                // The login command runs only if the form validates and the command exists and can
                // execute. A null command counts as not executable, so it is not called.
                if (_LoginViewModel.IsFormValid())
                    if (_LoginViewModel.LoginCommand?.CanExecute(null) ?? false)
                        _LoginViewModel.LoginCommand.Execute(null);
            }
        }

        /// <summary>
        /// Clears the entry and the entries that go with it; a password entry whose toggle is off
        /// is masked again.
        /// </summary>
        public void UpdateEntryIfNeed(EntryResetModel entryReset)
        {
            if (entryReset == null)
                return;
            if (entryReset.Entry != null)
                entryReset.Entry.Text = string.Empty;
            // A null Entries list is treated as empty. Each child group is reset by this same
            // method, so nested groups are cleared depth-first before this group's password
            // entries are masked again.
            foreach (var entry in entryReset.Entries ?? new List<EntryResetModel>())
                UpdateEntryIfNeed(entry);
            if (!entryReset.IsPasswordToggleEnable)
                foreach (var toggled in (entryReset.TogglePasswordEntries ?? new List<VisualElement>()).OfType<Entry>())
                    toggled.IsPassword = true;
        }
    }
}
