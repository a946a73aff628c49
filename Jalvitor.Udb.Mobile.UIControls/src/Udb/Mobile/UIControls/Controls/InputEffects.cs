using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The platform effects an input's views take (iOS draws them: the floating label's look, the
    /// field's clear button); the stand-in host draws neither.
    /// </summary>
    public sealed class LabelEffect : RoutingEffect
    {
        public LabelEffect() : base("Jalvitor.LabelEffect") { }
    }

    public sealed class ClearButtonEffect : RoutingEffect
    {
        public ClearButtonEffect() : base("Jalvitor.ClearButtonEffect") { }
    }

    /// <summary>Whether a view is read out by a screen reader.</summary>
    public enum AccessibilityMode
    {
        Auto,
        Yes,
        No
    }

    /// <summary>What a screen reader says of a view: whether it reads it, its hint and description.</summary>
    public sealed class ImportantForAccessibility
    {
        public AccessibilityMode AccessibilityMode { get; set; }
        public string Hint { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// Makes a view one element for a screen reader, with the hint and description given.
    /// </summary>
    public sealed class ExportView
    {
        private readonly View _view;

        public ExportView(View view) => _view = view;

        public void CreateAccessibleView(ImportantForAccessibility properties)
        {
            AutomationProperties.SetIsInAccessibleTree(_view, properties.AccessibilityMode != AccessibilityMode.No);
            AutomationProperties.SetName(_view, properties.Description);
            AutomationProperties.SetHelpText(_view, properties.Hint);
        }
    }
}
