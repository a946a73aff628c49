using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Components.Events
{
    /// <summary>
    /// Attached validation state: a view names the object that handles its validation
    /// (ValidationHandler), and that handler carries the message shown for the view
    /// (ValidationMessage, null while there is nothing to show). A view without a handler has no
    /// message, and setting one on it does nothing.
    /// </summary>
    public static class JalvitorValidation
    {
        public static readonly BindableProperty ValidationHandlerProperty =
            BindableProperty.CreateAttached("ValidationHandler", typeof(BindableObject), typeof(JalvitorValidation), null);

        public static readonly BindableProperty ValidationMessageProperty =
            BindableProperty.CreateAttached("ValidationMessage", typeof(object), typeof(JalvitorValidation), null);

        public static BindableObject GetValidationHandler(BindableObject view) =>
            (BindableObject)view?.GetValue(ValidationHandlerProperty);

        public static void SetValidationHandler(BindableObject view, BindableObject handler) =>
            view.SetValue(ValidationHandlerProperty, handler);

        public static object GetValidationMessage(BindableObject handler) =>
            handler?.GetValue(ValidationMessageProperty);

        public static void SetValidationMessage(BindableObject handler, object message) =>
            handler?.SetValue(ValidationMessageProperty, message);
    }
}
