/*
 * Defines a sealed page derived from RecipientsTemplate that takes its content from XAML compiled
 * at build time; the constructor just builds that content.
 */
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.ViewModels.Recipients.AddRecipient;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Recipients.AddRecipient
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public sealed partial class VerifyAddressPage : RecipientsTemplate
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public VerifyAddressPage ()
        {
            // Instantiates the XAML-declared controls; code that uses named elements must run only
            // after this call.
            InitializeComponent ();
        }

        #endregion
    }
}
