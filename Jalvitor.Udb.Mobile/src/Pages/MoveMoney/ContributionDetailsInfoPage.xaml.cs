/*
 * Full-screen page that adds no behavior beyond building its XAML-declared controls.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.MoveMoney
{
    public partial class ContributionDetailsInfoPage : FullScreenBaseContentPage
    {
        public ContributionDetailsInfoPage()
        {
            InitializeComponent();
        }
    }
}
