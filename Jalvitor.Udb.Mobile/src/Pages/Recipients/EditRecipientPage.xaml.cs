/*
 * Code-behind for a full-screen page that draws all of its layout from compiled XAML. The
 * constructor only loads that markup and adds no behavior of its own.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Mobile.ViewModels.Recipients;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Recipients
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class EditRecipientPage : FullScreenBaseContentPage
    {
        public EditRecipientPage() : base()
        {
            InitializeComponent();
        }
	}
}
