/*
 * Code-behind for the plan services page; when the verticals control finishes its ripple
 * animation, the bound view model's completion command runs.
 */
using System;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices;

namespace Jalvitor.Udb.Mobile.Pages.ProductAndServices
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class PlanServicesPage : UIControls.Pages.FullScreenBaseContentPage
    {
        public PlanServicesPage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// BindingContext must be a PlanServicesViewModel; otherwise the as cast gives null and the
        /// call throws.
        /// </summary>
        private void ProductsServicesVerticalsControl_RippleAnimationCompleted(object sender, EventArgs e)
        {
            (this.BindingContext as PlanServicesViewModel).RippleAnimationCompletedCommand.Execute(null);
        }
    }
}
