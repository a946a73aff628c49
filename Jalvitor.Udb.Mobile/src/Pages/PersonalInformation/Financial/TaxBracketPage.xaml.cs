/*
 * Full-screen page whose constructor just loads the controls its XAML markup declares.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.PersonalInformation.Financial
{
    public partial class TaxBracketPage : FullScreenBaseContentPage
    {
        public TaxBracketPage()
        {
            InitializeComponent();
        }
    }
}
