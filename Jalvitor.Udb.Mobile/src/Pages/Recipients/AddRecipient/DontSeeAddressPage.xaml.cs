/*
 * Defines a sealed page derived from RecipientsTemplate whose visual tree comes from compiled
 * XAML; the constructor does nothing beyond loading that tree.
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
    public sealed partial class DontSeeAddressPage : RecipientsTemplate
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public DontSeeAddressPage ()
        {
            // Loads the compiled markup and wires up named elements; it must come before any code
            // that touches them.
            InitializeComponent ();
        }

        #endregion
    }
}
