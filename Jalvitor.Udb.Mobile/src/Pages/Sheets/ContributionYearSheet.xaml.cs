/*
 * Sheet page built from its XAML, with no members of its own beyond the constructor.
 */
using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Models.MoveMoney;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Syncfusion.SfPdfViewer.XForms;
using System.Timers;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Sheets
{
    public sealed partial class ContributionYearSheet : BaseSheetPage
    {
        #region Constructors

        public ContributionYearSheet()
        {
            // Must stay the first step of construction, since it creates the controls and bindings
            // declared in the markup.
            InitializeComponent();
        }
        #endregion
    }
}
