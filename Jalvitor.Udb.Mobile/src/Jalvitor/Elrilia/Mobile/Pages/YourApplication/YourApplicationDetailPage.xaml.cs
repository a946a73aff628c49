/*
 * Renders the application sections into Container and lets the view model scroll it in two ways.
 * LetsScrollViewHandler jumps to a given vertical offset. ScrollHandler scrolls to the anchor for
 * the current alert's icon name.
 */
using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;


namespace Jalvitor.Elrilia.Mobile.Pages.YourApplication
{
    public sealed partial class YourApplicationDetailPage : FullScreenBaseContentPage
    {
        public YourApplicationDetailPage()
        {
            InitializeComponent();
            SetBindingContext((context, viewModel) =>
            {
                BottomSheet.BindingContext = viewModel.YourSecurityAlertViewModel;
                Container.Render(viewModel.SectionSelector);
                Container.Scrolled += Container_Scrolled;
                Container.ViewModel.DisplayAlert = viewModel.DisplayAlert;

                viewModel.LetsScrollViewHandler = new Action<object>(LetsScrollViewHandler);

                viewModel.ScrollHandler = new Func<(object, bool), Task>(async (args) =>
                {
                    // The (object, bool) argument is not read. The target comes from
                    // GetSectionScrollLocation on DisplayAlert.IconName, the same DisplayAlert
                    // object given to Container's view model above.
                    await Container.ScrollToAnchorAsync(GetSectionScrollLocation(Container.ViewModel.DisplayAlert.IconName), true);
                });
            });
        }

        private void LetsScrollViewHandler(object position)
        {
            // Any value that is not a boxed double, such as a boxed int or null, is ignored.
            if (!(position is double positionY))
            {
                return;
            }

            var mappedPosition = positionY;

            Container.ScrollToStaticPosition(mappedPosition, true);
        }

        private void Container_Scrolled(object sender, ScrolledEventArgs e)
        {
        }
    }
}
