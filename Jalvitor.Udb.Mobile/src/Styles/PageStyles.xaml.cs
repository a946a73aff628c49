/*
 * Code-behind of the page style dictionary; the constructor loads its XAML entries through
 * InitializeComponent.
 */
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Styles
{
    public sealed partial class PageStyles: ResourceDictionary
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		public PageStyles()
		{
			this.InitializeComponent();
		}
    }
}
