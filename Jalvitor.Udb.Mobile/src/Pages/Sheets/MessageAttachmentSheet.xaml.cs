/*
 * Sheet page with no code of its own beyond loading the XAML that declares its content.
 */
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.CommunityToolkit.Extensions;

namespace Jalvitor.Udb.Mobile.Pages.Sheets
{
    public sealed partial class MessageAttachmentSheet : BaseSheetPage
    {
        #region Constructors

        public MessageAttachmentSheet()
        {
            // Builds the named controls from the markup.
            InitializeComponent();
        }
        #endregion
    }
}
