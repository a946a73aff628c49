using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.UIControls.Pages
{
    /// <summary>
    /// A selector page's validation: attached to the part of the page it watches, it shows the success
    /// view and hides the error view (or the other way round) as it is told.
    /// </summary>
    public sealed class TabValidationBehaviour : Behavior<View>
    {
        private View _control;
        private View _successView;
        private View _errorView;

        public TabValidationBehaviour AttachToControl(View control)
        {
            _control = control;
            return this;
        }

        public TabValidationBehaviour SetSuccessModeFor(View view, bool isValid)
        {
            _successView = view;
            if (_successView != null) _successView.IsVisible = isValid;
            return this;
        }

        public TabValidationBehaviour SetErrorModeFor(View view, bool isValid)
        {
            _errorView = view;
            if (_errorView != null) _errorView.IsVisible = !isValid;
            return this;
        }
    }
}
