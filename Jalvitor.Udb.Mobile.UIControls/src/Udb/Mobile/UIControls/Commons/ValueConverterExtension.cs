namespace Jalvitor.Udb.Mobile.UIControls.Commons
{
    /// <summary>
    /// Reads a bound value as a flag: a bool as it is, the text "true" (any case) as true, anything
    /// else, null included, as false.
    /// </summary>
    public sealed class ValueConverterExtension
    {
        public void TranslateDefaultToBoolean(out bool result, object value)
        {
            result = value switch
            {
                bool flag => flag,
                string text => bool.TryParse(text, out var parsed) && parsed,
                _ => false,
            };
        }
    }

    /// <summary>
    /// Sends a validatable frame (an image button's container) to the visual state named.
    /// </summary>
    public static class JalvitorImageButtonVisualStateManager
    {
        public static void GoToJalvitorValidatableImageButtonControlState(Xamarin.Forms.Frame frame, string state)
        {
            if (frame is null || string.IsNullOrEmpty(state))
                return;

            Xamarin.Forms.VisualStateManager.GoToState(frame, state);
        }
    }
}
