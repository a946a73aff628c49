/*
 * Code-behind of the size resource dictionary; the constructor loads its XAML entries through
 * InitializeComponent.
 */
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Styles
{
    public sealed partial class Sizes: ResourceDictionary
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		public Sizes()
		{
			this.InitializeComponent();
		}
    }
}
