using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// The app's settings the sign-in screens share, and their overlays.
    /// </summary>
    public sealed partial class GlobalSetting
    {
        public static GlobalSetting Instance { get; } = new GlobalSetting();

        /// <summary>
        /// The length a username stays under.
        /// </summary>
        public int UsernameMaximumCharacters => 20;

        /// <summary>
        /// The pause a form waits after a keystroke before it checks its fields again.
        /// </summary>
        public Task DelayOnTextChangedEvents() => Task.Delay(500);

        public OverlaySettings Overlays { get; } = new OverlaySettings();

        /// <summary>
        /// The bank's switches of the move-money flows: moving funds, P2P, and P2P for a user the
        /// back end does not list as eligible.
        /// </summary>
        public static bool TransferingFundsEnabled { get; set; } = true;
        public static bool P2PServicesEnabled { get; set; } = true;
        public static bool AlwaysEligibleForP2P { get; set; }

        /// <summary>The preference naming the way the user came into the managed portfolio's screens (AppConstants.MgGuidedNavigation, ...).</summary>
        public const string CurrentNavigation = nameof(CurrentNavigation);

        public sealed class OverlaySettings
        {
            public ForgotSoftTokenOverlay ForgotSoftTokenOverlay { get; } = new ForgotSoftTokenOverlay();
            public UsernameOverlay UsernameOverlay { get; } = new UsernameOverlay();
        }
    }

    /// <summary>
    /// What the soft-token popup shows: the label it is prepared with.
    /// </summary>
    public sealed class ForgotSoftTokenOverlay
    {
        public View Content { get; private set; }

        public Task InitializeForgotSoftTokenAsync(Label label)
        {
            Content = label;
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// The username screens' action bar: its title.
    /// </summary>
    public sealed class UsernameOverlay
    {
        public View Title { get; private set; }

        public void SetTitleActionBar(View title) => Title = title;
    }

    /// <summary>
    /// The app's feature switches.
    /// </summary>
    public static class JalvitorFeatureFlags
    {
        /// <summary>
        /// The forgot-password screen asks the back end what a username's lookup answers.
        /// </summary>
        public static bool is_valid_username_stage_01 = true;
    }

    public static class LayoutOptionsExtensions
    {
        extension(LayoutOptions)
        {
            /// <summary>
            /// Centred, as a line of text sits.
            /// </summary>
            public static LayoutOptions TextCenter => LayoutOptions.Center;
        }
    }
}
