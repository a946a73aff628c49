/*
 * Code-behind of the font resource dictionary; the constructor loads its XAML entries through
 * InitializeComponent.
 */
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Styles
{
    public sealed partial class AppFonts: ResourceDictionary
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		public AppFonts()
		{
			this.InitializeComponent();
		}
    }
}
