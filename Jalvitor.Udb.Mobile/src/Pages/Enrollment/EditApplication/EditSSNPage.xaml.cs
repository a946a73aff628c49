using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Constants;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.EditApplication
{
    /// <summary>
    /// Page for editing the Social Security Number
    /// </summary>
    public sealed partial class EditSSNPage : FullScreenBaseContentPage
    {
        public EditSSNPage()
        {
            // Builds the controls declared in this page's XAML. All editing behaviour comes from
            // that markup.
            InitializeComponent();
        }
    }
}
