// Stand-in for DIPS.Xamarin.UI's bindable-object helpers TrySetValue (package not served here): only the members this app calls.
using System;
using Xamarin.Forms;

namespace DIPS.Xamarin.UI.Helpers
{
    public static class BindableObjectHelpers
    {
        /// <summary>
        /// Sets the property on the object and says whether it took: a value the property does not
        /// accept, or a read-only property, leaves the object as it was and gives false instead of
        /// throwing.
        /// </summary>
        public static bool TrySetValue(this BindableObject bindable, BindableProperty property, object value)
        {
            var before = bindable.GetValue(property);
            try
            {
                bindable.SetValue(property, value);
            }
            catch (Exception)
            {
                return false;
            }

            // A refused value leaves the old one in place; a converted one (5 into a double) changes it.
            var after = bindable.GetValue(property);
            return Equals(after, value) || !Equals(after, before);
        }

        /// <summary>
        /// Reads a value of the object through the given accessor, giving null instead of throwing
        /// when the read fails.
        /// </summary>
        public static object TrySetValue(this BindableObject bindable, Func<object> getValue)
        {
            try
            {
                return getValue();
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
