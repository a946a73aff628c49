using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Styles
{
    public sealed partial class AppStyles: ResourceDictionary
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		public AppStyles()
		{
			// Loads the XAML-defined styles into this dictionary.
			this.InitializeComponent();
		}
    }
}
