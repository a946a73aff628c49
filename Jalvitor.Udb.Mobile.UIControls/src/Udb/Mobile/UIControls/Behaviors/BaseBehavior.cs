/*
 * Keeps a behavior's BindingContext equal to the BindingContext of its associated object.
 * Attaching copies the current context and subscribes to BindingContextChanged. Every later
 * change, on the object or on the behavior itself, copies it again. Detaching unsubscribes and
 * clears AssociatedObject, so the behavior holds no reference to the object afterwards.
 */
using System;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Behaviors
{
    /// <summary>
    /// Base behavior that automatically sets its BindingContext to that of the associated object.
    /// </summary>
    /// <typeparam name="T">Type of the associated BindableObject.</typeparam>
    public class BaseBehavior<T> : Behavior<T> where T : BindableObject
    {
        public T AssociatedObject { get; private set; }
        
        protected override void OnAttachedTo(T bindable)
        {
            base.OnAttachedTo(bindable);
            AssociatedObject = bindable;

            // A null context is not copied on attach; the subscription made below copies later
            // values.
            if (bindable.BindingContext != null)
                BindingContext = AssociatedObject.BindingContext;

            bindable.BindingContextChanged += OnBindingContextChanged;
        }

        protected override void OnDetachingFrom(T bindable)
        {
            base.OnDetachingFrom(bindable);
            bindable.BindingContextChanged -= OnBindingContextChanged;
            AssociatedObject = null;
        }

        protected sealed override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            BindingContext = AssociatedObject.BindingContext;
        }

        private void OnBindingContextChanged(object sender, EventArgs e) => OnBindingContextChanged();
    }
}
