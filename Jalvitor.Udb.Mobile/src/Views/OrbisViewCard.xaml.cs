/*
 * A Grid whose whole layout comes from its XAML, which the constructor loads.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class OrbisViewCard : Grid
    {
        public OrbisViewCard()
        {
            InitializeComponent();
        }
    }
}
