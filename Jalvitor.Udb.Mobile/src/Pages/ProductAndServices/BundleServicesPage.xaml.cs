/*
 * Code-behind for the bundle services page; when the verticals control finishes its ripple
 * animation, the bound view model's completion command runs.
 */
using System;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices;

namespace Jalvitor.Udb.Mobile.Pages.ProductAndServices
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class BundleServicesPage : UIControls.Pages.FullScreenBaseContentPage
    {
        public BundleServicesPage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// BindingContext must be a BundleServicesViewModel; otherwise the as cast gives null and
        /// the call throws.
        /// </summary>
        private void ProductsServicesVerticalsControl_RippleAnimationCompleted(object sender, EventArgs e)
        {
            (this.BindingContext as BundleServicesViewModel).RippleAnimationCompletedCommand.Execute(null);
        }
    }
}
