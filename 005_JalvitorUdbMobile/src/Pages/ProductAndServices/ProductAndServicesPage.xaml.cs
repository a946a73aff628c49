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
        /// Wired from XAML, so it has no access modifier. The cast expects a
        /// ProductAndServicesViewModel; any other BindingContext throws when the command is run.
        /// </summary>
        void RippleAnimationCompleted(object sender, EventArgs e)
        {
            (this.BindingContext as ProductAndServicesViewModel).RippleAnimationCompletedCommand.Execute(null);
        }
    }
}
