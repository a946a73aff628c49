/*
 * Sheet page loaded from XAML that overrides the BaseSheetPage position and layout hooks with
 * empty bodies, so whatever those base methods would set is never applied here.
 */
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Utilities;

namespace Jalvitor.Udb.Mobile.Pages.Sheets
{
    public sealed partial class ReasonForReplacementSheetPage : BaseSheetPage
    {
        #region Constructors

        public ReasonForReplacementSheetPage()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods

        /// <summary>
        /// With no base call, the inherited default position is skipped.
        /// </summary>
        protected sealed override void SetDefaultPosition()
        {
        }

        /// <summary>
        /// Leaves layout options to the XAML and control defaults.
        /// </summary>
        protected sealed override void SetLayoutOptions()
        {
        }
        #endregion

    }
}
