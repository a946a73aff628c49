using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Settings;
using Xamarin.CommunityToolkit.ObjectModel;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Models.Settings
{
    /// <summary>
    /// The setting model.
    /// </summary>
    public sealed class SignInPrefModel : ObservableObject
    {
        /// <summary>
        /// The three flags raise change notification, so bindings track them; the other properties
        /// are plain.
        /// </summary>
        private bool _isOptionEnabled;
        private bool _isOptionToggled;
        private bool _canCallEvent;

        public SignInPreferenceType SignInPreference { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>The choice under the name the sign-in preferences read it by, and the prompt it shows.</summary>
        public SignInPreferenceType SignInPreferenceType { get => SignInPreference; set => SignInPreference = value; }
        public string? PromptType { get; set; }
        public string? ActionTitle { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? TestAutomationId { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? Item { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// CanCallEvent is held apart from IsOptionToggled, so the toggle state and whether an
        /// event may fire can be set on their own.
        /// </summary>
        public bool CanCallEvent { get => this._canCallEvent; [MethodImpl(MethodImplOptions.NoInlining)] set => SetProperty(ref this._canCallEvent, value); }
        public bool IsOptionToggled { get => this._isOptionToggled; [MethodImpl(MethodImplOptions.NoInlining)] set => SetProperty(ref this._isOptionToggled, value); }
        public bool IsOptionEnabled { get => this._isOptionEnabled; [MethodImpl(MethodImplOptions.NoInlining)] set => SetProperty(ref this._isOptionEnabled, value); }
    }
}
