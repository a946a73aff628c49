/*
 * Code-behind for a sheet page whose content and bindings come from its XAML; it adds nothing to
 * BaseSheetPage beyond loading that markup.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Newtonsoft.Json;
using Syncfusion.SfPdfViewer.XForms;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Pages.Sheets
{
    public sealed partial class AlertMessageActionSheet : BaseSheetPage
    {
        #region Constructors

        public AlertMessageActionSheet()
        {
            InitializeComponent();
        }

        #endregion
    }
}
