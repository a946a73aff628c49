/*
 * A popup base page built on Rg.Plugins.Popup that loads its XAML and turns off closing on
 * background taps, so a tap outside the popup does not dismiss it.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Elrilia.Mobile.UIControls.Pages
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class BasePopupPage : Rg.Plugins.Popup.Pages.PopupPage
  {
    public BasePopupPage()
    {
      this.InitializeComponent();
      this.CloseWhenBackgroundIsClicked = false;
    }

    protected override void OnAppearing() => base.OnAppearing();

    protected override void OnDisappearing() => base.OnDisappearing();

    protected virtual void FocusChanged(View view)
    {
    }
  }
}
