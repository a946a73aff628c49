/*
 * A label whose write-only Header setter puts text on the HeaderText element built by
 * InitializeComponent, with no checking.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class CategoryHeader : Label
    {
        public string Header
        {
            set => HeaderText.Text = value;
        }
        
        public CategoryHeader()
        {
            InitializeComponent();
        }
    }
}
