/*
 * Code-behind for a XAML page on FullScreenBaseContentPage that adds no behaviour of its own. All
 * of its content comes from the markup through InitializeComponent.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public sealed partial class GoalPerformanceCalculatedTooltipPage : FullScreenBaseContentPage
    {

        public GoalPerformanceCalculatedTooltipPage ()
        {
            InitializeComponent ();
        }

    }
}
