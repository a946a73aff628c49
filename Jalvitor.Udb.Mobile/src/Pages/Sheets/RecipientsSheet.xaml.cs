/*
 * Bottom sheet whose content is defined in compiled XAML and shown anchored to the bottom of the
 * screen with stacked presentation. Its background color can be supplied as a navigation query
 * parameter of the same name. The two overrides fill the sheet's PageOptions with the position and
 * the layout.
 */
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Utilities.BindableProps;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Sheets
{
    [XamlCompilation(XamlCompilationOptions.Compile), QueryProperty(nameof(BackgroundColor), nameof(BackgroundColor))]
    public sealed partial class RecipientsSheet : BaseSheetPage
    {

        public RecipientsSheet() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the position of the sheet that will be displayed on the screen
        /// </summary>
        protected override sealed void SetDefaultPosition() => PageOptions.Options = DevicePosition.Bottom;

        /// <summary>
        /// sets layout properties 
        /// </summary>
        protected override sealed void SetLayoutOptions() => PageOptions.PresentedOptions = BasePageOptions.PresentedLayout.Stack;

    }
}
