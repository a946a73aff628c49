using System.Collections.Concurrent;
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment.Shared
{
    /// <summary>
    /// The cross-sell's choice cards: their texts from the enrollment's text store by the choice, the default one checked,
    /// their tag's colour.
    /// </summary>
    public sealed partial class CrossSellContainerViewModel
    {
        private string EnrollmentCardHeader(string area, EnrollmentSelectorType type)
            => _resourceManager.GetResource<string>($"{area}_{type}_Header");

        private string EnrollmentCardDescription(string area, EnrollmentSelectorType type, string name)
        {
            var description = _resourceManager.GetResource<string>($"{area}_{type}_Description");
            return description == null ? null : string.Format(description, name);
        }

        private static bool IsAppSelectionDefault(EnrollmentSelectorType type, int defaultSelection) => (int)type == defaultSelection;

        /// <summary>The tag's colour: a neutral one for every choice.</summary>
        private static Color GetTagIconColor(EnrollmentSelectorType type) => Color.Gray;
    }

    /// <summary>The choices of an application in flight.</summary>
    public enum EnrollmentSelectorType
    {
        Apply,
        ActiveMember,
        PreviousMember
    }

    /// <summary>The enrollment's text keys.</summary>
    public static class Labels
    {
        public const string EN_MelleTro = nameof(EN_MelleTro);
    }

    /// <summary>The icons the enrollment's cards show (their glyphs' names).</summary>
    public static class StyleConstants
    {
        public static class Icons
        {
            public const string ICON_DIAMOND_MINUS = nameof(ICON_DIAMOND_MINUS);
        }
    }

    /// <summary>The interaction studio's stats a tile records (valued as its <c>Stat</c>).</summary>
    public enum InteractionStudioStatType
    {
        IsDisplayed,
        IsClicked,
        IsDismissal
    }

    /// <summary>The app's modules a click is recorded under.</summary>
    public static class JalvitorApplicationNames
    {
        public const string NewAccountOpening = nameof(NewAccountOpening);
    }

    /// <summary>The categories of the clicks recorded.</summary>
    public static class AppModalityCategory
    {
        public static class Payloads
        {
            public const string ButtonPrimaryAction = nameof(ButtonPrimaryAction);
            public const string ButtonSecondaryAction = nameof(ButtonSecondaryAction);
        }

        public static class Buttons
        {
            public const string CancelAction = nameof(CancelAction);
        }
    }

    /// <summary>What a click recorded says: its action, module, section, category, title and link.</summary>
    public sealed class OnClickAppContext
    {
        public string ClickAction { get; set; }
        public string SourceModule { get; set; }
        public string ModalitySection { get; set; }
        public string ModalityCategory { get; set; }
        public string ModalityTitle { get; set; }
        public string ModalityLink { get; set; }
    }

    /// <summary>A button's click event: its name, what it records and the command it carries.</summary>
    public sealed class StackEvent
    {
        public StackEvent(string name) => Name = name;

        public string Name { get; }
        public OnClickAppContext AppContext { get; set; }
        public ICommand Command { get; set; }
    }

    /// <summary>The click events the screens' buttons queue, in order.</summary>
    public static class JalvitorOnClickQueue
    {
        public static ConcurrentQueue<StackEvent> Events { get; } = new ConcurrentQueue<StackEvent>();

        public static void AddEvent(StackEvent stackEvent) => Events.Enqueue(stackEvent);
    }
}
