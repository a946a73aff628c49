using System;

namespace Jalvitor.Udb.Mobile.UIControls.Pages
{
    public partial class FullScreenBaseContentPage
    {
        /// <summary>
        /// Runs the page's set-up with its view model (the binding context, as the page's own type) once
        /// the page is bound, at once when it already is.
        /// </summary>
        public void SetBindingContext(Action<object, dynamic> setUp)
        {
            if (BindingContext != null)
            {
                setUp(BindingContext, BindingContext);
                return;
            }
            EventHandler bound = null;
            bound = (sender, e) =>
            {
                if (BindingContext == null)
                    return;
                BindingContextChanged -= bound;
                setUp(BindingContext, BindingContext);
            };
            BindingContextChanged += bound;
        }
    }
}
