/*
 * Full-screen page code-behind whose ripple handler, once a RippleView's animation completes, runs
 * the LinkOpenCommand of that view's ContactYourAdvisorViewModel.
 */
using System;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.HamburgerMenu.Details.HelpCenter;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.HamburgerMenu.Details.HelpCenter
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContactYourAdvisorPage : FullScreenBaseContentPage
    {
        public ContactYourAdvisorPage()
        {
            InitializeComponent();
		}

		/// <summary>
		/// Does nothing unless the sender is a RippleView bound to a ContactYourAdvisorViewModel,
		/// and runs the command only when CanExecute(null) returns true.
		/// </summary>
		void RippleAnimationCompleted(System.Object sender, System.EventArgs e)
		{
			if (sender is RippleView rippleView)
			{
				if (rippleView.BindingContext is ContactYourAdvisorViewModel viewModel)
				{
					if (viewModel.LinkOpenCommand.CanExecute(null))
						viewModel.LinkOpenCommand.Execute(null);
				}
			}
		}
    }
}
