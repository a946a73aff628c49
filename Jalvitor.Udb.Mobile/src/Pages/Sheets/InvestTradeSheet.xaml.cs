/*
 * Sheet page whose content and bindings are declared in XAML, with only a constructor in code.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities;

namespace Jalvitor.Udb.Mobile.Pages.Sheets
{
    public sealed partial class InvestTradeSheet : BaseSheetPage
    {
        #region Constructors

        public InvestTradeSheet()
        {
            // Any binding-context or event setup added later has to follow this call so the
            // controls it targets exist.
            InitializeComponent();
        }

        #endregion
    }
}
