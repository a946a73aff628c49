/*
 * Application delegate for Xamarin.Forms iOS apps that adds nothing to FormsApplicationDelegate
 * but a parameterless constructor.
 */
using System.Runtime.CompilerServices;

namespace Calnezo.Integration.Misnap.iOS
{
	using Foundation;
	using UIKit;
	using Calnezo.Integration.MiSnap;
	using ObjCRuntime;
	using Xamarin.Forms.Platform.iOS;
	using Xamarin.Forms;
	using Xamarin;

	public class FormsMiSnapApplicationDelegate : FormsApplicationDelegate
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormsMiSnapApplicationDelegate()
        {
        }
    }
}
