/*
 * Code-behind for a full-screen page whose view model is bound by the navigation service when the
 * page is built. When the page appears with the ReOpen screen type, it clears the memo state. A
 * button click marks the destination account invalid if none is chosen.
 */
using System;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Pages
{
    public partial class SetupP2PPage : FullScreenBaseContentPage
    {
        public SetupP2PPage()
        {
            Shell.SetTabBarIsVisible(this, false);
            InitializeComponent();
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The casts assume the binding context is a SetupP2PViewModel. Any other context
            // throws InvalidCastException.
            if (((SetupP2PViewModel)BindingContext).ScreenType == OpenScreenType.ReOpen)
            {
                ((SetupP2PViewModel)BindingContext).IsMemo = false;
                ((SetupP2PViewModel)BindingContext).Memo = string.Empty;
                ((SetupP2PViewModel)BindingContext).IsMemoVisible = false;
            }
        }

        void JalvitorDropShadowButton_Clicked(System.Object sender, System.EventArgs e)
        {
            // This handler only ever sets the flag to false. It does not set it back to true when
            // an account is present.
            if (((SetupP2PViewModel)BindingContext).ToAccountItemForDisplay is null)
            {
                ((SetupP2PViewModel)BindingContext).IsToAccountSelectedValid = false;
            }
        }
    }
}
