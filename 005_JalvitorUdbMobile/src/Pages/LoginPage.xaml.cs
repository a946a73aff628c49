using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;

namespace Jalvitor.Udb.Mobile.Pages
{
    public partial class LoginPage : FullScreenBaseContentPage
    {
        public LoginPage()
        {
            // Tab bar visibility is an attached Shell property set on this page before the XAML
            // loads, so the tab bar is hidden for this screen.
            Shell.SetTabBarIsVisible(this, false);
            InitializeComponent();
        }

        /// <summary>
        /// Runs the login command only when the form is valid and the command allows it. A null
        /// command or CanExecute false does nothing, and so does a binding context that is not a
        /// LoginViewModel.
        /// </summary>
        void JalvitorValidatableInput_Completed(System.Object sender, System.EventArgs e)
        {
            if (BindingContext is LoginViewModel _LoginViewModel)
            {
                if (_LoginViewModel.IsFormValid())
                    if (_LoginViewModel.LoginCommand?.CanExecute(null) ?? false)
                        _LoginViewModel.LoginCommand.Execute(null);
            }
        }
    }
}
