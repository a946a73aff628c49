/*
 * A StackLayout whose child views come from its XAML, built when the constructor calls
 * InitializeComponent; it exposes one write-only model property.
 */
using Jalvitor.Udb.Mobile.Core.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class BrandBar : StackLayout
    {
        public BrandBar()
        {
            InitializeComponent();
        }

        public RIABrandBarModel BrandBarModel
        {
            set
            {
            }
        }

    }
}
