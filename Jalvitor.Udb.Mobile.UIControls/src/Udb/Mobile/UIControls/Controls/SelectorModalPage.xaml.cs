/*
 * A popup page built on BasePopupPage: the constructor loads its compiled XAML, and both animation
 * overrides yield once before calling the base handler, so base handling runs after the current
 * synchronous work finishes.
 */
using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ItemPickerObservableModel = Jalvitor.Udb.Mobile.Core.Models.ItemPicker<object>;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class SelectorModalPage :
		Jalvitor.Elrilia.Mobile.UIControls.Pages.BasePopupPage {
		/// <summary>
		/// Main constructor with all components (Default)
		/// </summary>
		public SelectorModalPage()
        {
            InitializeComponent();
        }

        protected sealed override async void OnAppearingAnimationEnd()
        {
            // Yielding returns control to the caller first; because the method is async void, an
            // exception from the base call cannot reach that caller.
            await Task.Yield();
            base.OnAppearingAnimationEnd();
        }

        protected sealed override async void OnDisappearingAnimationBegin()
        {
            // Same deferral as on appearing, applied before the base disappearing-animation
            // handling.
            await Task.Yield();
            base.OnDisappearingAnimationBegin();
        }
    }
}
