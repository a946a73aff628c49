/*
 * Defines a sealed page derived from RecipientsTemplate whose content comes from XAML compiled at
 * build time, so markup errors fail the build instead of the running app.
 */
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.ViewModels.Recipients.AddRecipient;
using Rg.Plugins.Popup.Extensions;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Recipients.AddRecipient
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public sealed partial class AddCheckRecipientPage : RecipientsTemplate
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public AddCheckRecipientPage ()
        {
            // Builds the controls declared in the XAML, so any code that reads named elements must
            // run after this call.
            InitializeComponent ();
        }

        #endregion
    }
}
