/*
 * Page whose OnDisappearing takes a ReplaceCardConfirmationPage off the navigation stack before
 * the base handler runs. As a result, that confirmation page is no longer on the stack once the
 * user leaves this page.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.DebitCards.Replace
{
    public sealed partial class CommentPage : FullScreenBaseContentPage
    {
        public CommentPage()
        {
            InitializeComponent();
        }

        protected sealed override void OnDisappearing()
        {
            var shouldRemove = false;
            var indexToRemove = 0;
            // Each match overwrites indexToRemove, so with several confirmation pages on the stack
            // only the one nearest the top is removed; with none, nothing is removed. The exact
            // type comparison ignores derived types.
            for (var i = 0; i < Navigation.NavigationStack.Count; i++)
            {
                var navPage = Navigation.NavigationStack[i];
                if (navPage.GetType() != typeof(ReplaceCardConfirmationPage))
                {
                    continue;
                }

                shouldRemove = true;
                indexToRemove = i;
            }

            if (shouldRemove)
            {
                Navigation.RemovePage(Navigation.NavigationStack[indexToRemove]);
            }
            
            base.OnDisappearing();
        }

        protected sealed override void OnAppearing()
        {
            base.OnAppearing();
        }
    }
}
