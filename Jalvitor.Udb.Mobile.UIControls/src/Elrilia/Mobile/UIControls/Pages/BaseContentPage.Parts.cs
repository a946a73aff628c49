using Jalvitor.Elrilia.Mobile.UIControls.Controls;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.UIControls.Pages
{
    public partial class BaseContentPage
    {
        /// <summary>The navigation bar, whose colour a full screen modal's title sets.</summary>
        protected Grid NavigationBarView => grdNavigationBar;

        /// <summary>The bar's title label, which a full screen modal shows as its link.</summary>
        protected JalvitorIconLabel TitleLabelView => lblTitleLabel;
    }
}
