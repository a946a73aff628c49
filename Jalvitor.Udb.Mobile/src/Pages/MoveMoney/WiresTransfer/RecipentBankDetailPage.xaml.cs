/*
 * Full-screen page with a constructor that only builds the controls from its XAML.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.MoveMoney.WiresTransfer
{
    public partial class RecipentBankDetailPage : FullScreenBaseContentPage
    {
        public RecipentBankDetailPage()
        {
            InitializeComponent();
        }
    }
}
