/*
 * Grid tile from compiled XAML whose one property passes an automation identifier to lblMask. That
 * identifier can be set only once, so assigning it again throws.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.VerticalPlan
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SpendingAccountUberTileTemplate : Grid
    {
        public string AccountTypeAutomationId { set => lblMask.AutomationId = value; }

        public SpendingAccountUberTileTemplate()
        {
            InitializeComponent();
        }
    }
}
