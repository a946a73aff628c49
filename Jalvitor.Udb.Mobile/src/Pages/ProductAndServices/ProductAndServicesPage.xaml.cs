/*
 * Code-behind for the products and services page, which sends two UI events to commands on the
 * bound view model. The end of a ripple animation runs the completion command, and a tapped
 * product runs the row command with the tapped element's own BindingContext as its parameter.
 */
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.ProductAndServices
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ProductAndServicesPage : UIControls.Pages.FullScreenBaseContentPage
    {
        public ProductAndServicesPage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Unlike ProductTapped, this handler has no null checks, so a BindingContext of another
        /// type makes the call throw.
        /// </summary>
        void RippleAnimationCompleted(object sender, EventArgs e)
        {
            (this.BindingContext as ViewModels.ProductsAndServices.ProductsAndServicesViewModel).RippleAnimationCompletedCommand.Execute(null);
        }

        /// <summary>
        /// A product's row opens it (the view model's row command, with the row's product).
        /// </summary>
        void ProductTapped(object sender, EventArgs e)
        {
            (this.BindingContext as ViewModels.ProductsAndServices.ProductsAndServicesViewModel)?.RowTappedCommand?.Execute((sender as Xamarin.Forms.BindableObject)?.BindingContext);
        }
    }
}
