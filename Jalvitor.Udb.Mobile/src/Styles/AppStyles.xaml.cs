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

        /// <summary>
        /// The app's primary colour: the resource of that name, else a neutral grey.
        /// </summary>
        public static Color Primary => Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(nameof(Primary), out var colour) && colour is Color primary ? primary : Color.Gray;
    }
}
