/*
 * Code-behind of the colour resource dictionary; the constructor loads its XAML entries through
 * InitializeComponent.
 */
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Styles
{
    public sealed partial class AppColors: ResourceDictionary
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		public AppColors()
		{
			this.InitializeComponent();
		}
    }
}
