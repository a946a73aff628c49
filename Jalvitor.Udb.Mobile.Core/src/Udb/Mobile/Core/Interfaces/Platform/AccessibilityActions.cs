namespace Jalvitor.Udb.Mobile.Core.Interfaces.Platform
{
    /// <summary>
    /// A text the screen reader speaks for an element (its label).
    /// </summary>
    public sealed class ExtendedElementDescription
    {
        public string Label { get; set; }
    }

    /// <summary>
    /// Speaks a text through the accessibility service when the screen reader runs.
    /// </summary>
    public static class AccessibilityActions
    {
        public static void SetSpokenText(IAccessibilityService accessibilityService, string text) => accessibilityService.Announce(text);

        public static void SetSpokenText(IAccessibilityService accessibilityService, ExtendedElementDescription description) => accessibilityService.Announce(description.Label);
    }
}
