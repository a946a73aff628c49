/*
 * A StackLayout whose code-behind only runs InitializeComponent, adding no bindings or members.
 */
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    public sealed partial class RIAPortfolioAllocationsTile : StackLayout
    {
        public RIAPortfolioAllocationsTile()
        {
            InitializeComponent();
        }
    }
}
