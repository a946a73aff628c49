// Stand-in for Xamarin.CommunityToolkit's BaseBehavior (package not served here): only the members this app calls.
using System.ComponentModel;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Behaviors.Internals
{
    /// <summary>
    /// Behavior that keeps the view it is attached to, shares that view's binding context, and
    /// reports the view's property changes to OnViewPropertyChanged.
    /// </summary>
    public abstract class BaseBehavior<TView> : Behavior<TView> where TView : VisualElement
    {
        protected TView View { get; private set; }

        protected virtual void OnViewPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        protected override void OnAttachedTo(TView bindable)
        {
            base.OnAttachedTo(bindable);
            View = bindable;
            bindable.PropertyChanged += OnViewPropertyChanged;
            bindable.BindingContextChanged += OnViewBindingContextChanged;
            BindingContext = bindable.BindingContext;
        }

        protected override void OnDetachingFrom(TView bindable)
        {
            base.OnDetachingFrom(bindable);
            bindable.PropertyChanged -= OnViewPropertyChanged;
            bindable.BindingContextChanged -= OnViewBindingContextChanged;
            BindingContext = null;
            View = null;
        }

        void OnViewBindingContextChanged(object sender, System.EventArgs e) => BindingContext = View?.BindingContext;
    }
}
