/*
 * Code-behind for the invest services page; when the verticals control finishes its ripple
 * animation, the bound view model's completion command runs.
 */
using System;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices;

namespace Jalvitor.Udb.Mobile.Pages.ProductAndServices
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class InvestServicesPage : UIControls.Pages.FullScreenBaseContentPage
    {
        public InvestServicesPage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// BindingContext must be an InvestServicesViewModel; otherwise the as cast gives null and
        /// the call throws.
        /// </summary>
        private void ProductsServicesVerticalsControl_RippleAnimationCompleted(object sender, EventArgs e)
        {
            (this.BindingContext as InvestServicesViewModel).RippleAnimationCompletedCommand.Execute(null);
        }
    }
}
