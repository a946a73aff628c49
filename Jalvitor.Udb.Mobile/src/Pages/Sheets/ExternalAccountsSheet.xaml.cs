/*
 * Sheet page built from XAML that overrides two BaseSheetPage hooks with empty bodies, so the
 * inherited default positioning and layout-option code does not run for this sheet.
 */
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Sheets
{
    public sealed partial class ExternalAccountsSheet : BaseSheetPage
    {
        #region Constructors

        public ExternalAccountsSheet()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods

        protected sealed override void SetDefaultPosition()
        {
        }

        protected sealed override void SetLayoutOptions()
        {
        }

        #endregion

    }
}
