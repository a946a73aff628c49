/*
 * A Grid whose code-behind only runs InitializeComponent; it sets no bindings or properties
 * itself.
 */
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    public sealed partial class RIACashTile : Grid
    {
        public RIACashTile()
        {
            InitializeComponent();
        }
    }
}
