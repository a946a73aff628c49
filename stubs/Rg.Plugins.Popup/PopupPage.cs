// Stand-in for Rg.Plugins.Popup's PopupPage (package not served here): only the members this app calls.
using System;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    /// <summary>
    /// A page shown above the current screen by PopupNavigation. The animation hooks run when
    /// it has been shown and when it starts to go away.
    /// </summary>
    public class PopupPage : ContentPage
    {
        public static readonly BindableProperty CloseWhenBackgroundIsClickedProperty =
            BindableProperty.Create(nameof(CloseWhenBackgroundIsClicked), typeof(bool), typeof(PopupPage), true);

        public PopupPage()
        {
            BackgroundColor = Color.FromHex("#80000000");
            CreatedAt = DateTime.Now;
        }

        /// <summary>
        /// When true, a tap on the background outside the content pops the popup.
        /// </summary>
        public bool CloseWhenBackgroundIsClicked
        {
            get => (bool)GetValue(CloseWhenBackgroundIsClickedProperty);
            set => SetValue(CloseWhenBackgroundIsClickedProperty, value);
        }

        /// <summary>
        /// When the popup was created.
        /// </summary>
        [Obsolete("Kept for the popup events' consumers.")]
        public DateTime CreatedAt { get; }

        protected virtual void OnAppearingAnimationEnd()
        {
        }

        protected virtual void OnDisappearingAnimationBegin()
        {
        }

        internal void SendAppearingAnimationEnd() => OnAppearingAnimationEnd();

        internal void SendDisappearingAnimationBegin() => OnDisappearingAnimationBegin();
    }
}
