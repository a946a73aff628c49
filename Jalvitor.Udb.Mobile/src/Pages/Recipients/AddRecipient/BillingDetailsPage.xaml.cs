/*
 * Defines a sealed page derived from RecipientsTemplate with its content declared in
 * build-time-compiled XAML; the constructor only builds that markup.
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
    public sealed partial class BillingDetailsPage : RecipientsTemplate
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public BillingDetailsPage ()
        {
            // Creates the page's XAML-declared tree; without this call the page would have none of
            // the content its markup describes.
            InitializeComponent ();
        }

        #endregion
    }
}
