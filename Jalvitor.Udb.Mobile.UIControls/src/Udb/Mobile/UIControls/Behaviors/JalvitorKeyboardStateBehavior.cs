/*
 * Tracks focus for keyboard handling on a VisualElement. Each attached instance gets a sequential
 * group index from a static counter and its own state manager, which holds the focused element.
 * SetFocusedElement stores that element. FocusElement runs when IsKeyboardVisible changes on a
 * grouped behavior with ShouldFocusView set, and passes the view, the manager's ControlParent and
 * that element to ViewOffsets. EventName chooses whether Focused or Unfocused is listened to, and
 * the subscription moves whenever EventName changes while attached. Those events, and IsVisible
 * changes on an ungrouped behavior, set the wasHandled flag.
 */
using System.ComponentModel;
using Jalvitor.Udb.Mobile.UIControls.Commons;
using Jalvitor.Udb.Mobile.UIControls.Commons.Extensions;
using Jalvitor.Udb.Mobile.UIControls.Components;
using Jalvitor.Udb.Mobile.UIControls.Components.Events;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Xamarin.CommunityToolkit.Behaviors.Internals;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Behaviors
{
    public sealed class JalvitorKeyboardStateBehavior : Xamarin.CommunityToolkit.Behaviors.Internals.BaseBehavior<VisualElement>
    {
        public static readonly BindableProperty GroupProperty = BindableProperty.Create(nameof(Group), typeof(JalvitorKeyboardStateBehavior), typeof(JalvitorKeyboardStateBehavior));
        public static readonly BindableProperty PropertyNameProperty = BindableProperty.Create(nameof(PropertyName), typeof(string), typeof(JalvitorKeyboardStateBehavior));
        public static readonly BindableProperty IsKeyboardVisibleProperty = BindableProperty.Create(nameof(IsKeyboardVisible), typeof(bool), typeof(JalvitorKeyboardStateBehavior), false, propertyChanged: FocusedPropertyChanged);
        public static readonly BindableProperty EventNameProperty = BindableProperty.Create(nameof(EventName), typeof(string), typeof(JalvitorKeyboardStateBehavior), propertyChanged: EventNamePropertyChanged);
        public static readonly BindableProperty ShouldFocusViewProperty = BindableProperty.Create(nameof(ShouldFocusView), typeof(bool), typeof(JalvitorKeyboardStateBehavior), false);

        /// <summary>
        /// One manager per behavior instance; it holds the focused element, ControlParent and this
        /// instance's GroupIndex.
        /// </summary>
        readonly JalvitorKeyboardStateManager stateManager = new JalvitorKeyboardStateManager();
        /// <summary>
        /// Set to true by OnTriggerHandled; nothing in this class resets it.
        /// </summary>
        bool wasHandled;
        public JalvitorKeyboardStateBehavior Group { private get => (JalvitorKeyboardStateBehavior)GetValue(GroupProperty); set => SetValue(GroupProperty, value); }
        public string PropertyName { private get => (string)GetValue(PropertyNameProperty); set => SetValue(PropertyNameProperty, value); }
        public bool IsKeyboardVisible { private get => (bool)GetValue(IsKeyboardVisibleProperty); set => SetValue(IsKeyboardVisibleProperty, value); }
        public string EventName { private get => (string)GetValue(EventNameProperty); set => SetValue(EventNameProperty, value); }
        public bool ShouldFocusView { private get => (bool)GetValue(ShouldFocusViewProperty); set => SetValue(ShouldFocusViewProperty, value); }

        public JalvitorKeyboardStateBehavior() {}

        /// <summary>
        /// Makes the behavior its own Group; the isGroup value itself is not read. With Group set,
        /// IsKeyboardVisible changes run FocusElement and IsVisible changes are ignored.
        /// </summary>
        public JalvitorKeyboardStateBehavior(bool isGroup) => Group = this;

        protected sealed override void OnAttachedTo(VisualElement bindable)
        {
            base.OnAttachedTo(bindable);
            // View is set by the base attach, so subscribing must follow base.OnAttachedTo. If
            // EventName was set before attaching, its change handler returned early, and the
            // subscription is made here instead.
            RegisterEvent();

            // Instances receive indices in attach order, for example 0, 1 and 2 for three
            // attaches. OnDetachingFrom does not decrement the static counter, so a re-attached
            // behavior gets a new, higher index.
            stateManager.GroupIndex = JalvitorKeyboardStateManager.GetKeyboardGroupCount;
            JalvitorKeyboardStateManager.GetKeyboardGroupCount += 1;
        }

        protected sealed override void OnDetachingFrom(VisualElement bindable)
        {
            // Unsubscribing runs before the base detach so View is still set. It uses the current
            // EventName, which EventNamePropertyChanged keeps matched with the live subscription.
            UnregisterEvent();
            base.OnDetachingFrom(bindable);
        }

        public void SetFocusedElement(VisualElement visualElement)
        {
            stateManager.SetFocusedElement = visualElement;
            // Clears the static flag, which every instance shares, not only this one.
            JalvitorKeyboardStateManager.IsPreviouslyGroupFocused = false;
        }

        public void FocusElement()
        {
            // Does nothing unless ShouldFocusView is true, an element has been stored by
            // SetFocusedElement and the behavior is attached.
            if (!ShouldFocusView || stateManager.FocusedElement is null || View is null)
                return;
            new ViewOffsets().GetViewOffsets(View, stateManager.ControlParent, stateManager.FocusedElement);
        }

        protected sealed override void OnViewPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only ungrouped behaviors react, and the property name is compared case-sensitively
            // with the literal.
            if (e.PropertyName == "IsVisible" && Group == null)
                OnTriggerHandled(sender, e);
        }

        private static void EventNamePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            JalvitorKeyboardStateBehavior element = (JalvitorKeyboardStateBehavior)bindable;

            // Before attach there is no view; OnAttachedTo subscribes with whatever EventName
            // holds at that point.
            if (element.View is null)
                return;

            // EventName already holds the new value, so the handler is removed from both events
            // before subscribing under the new name.
            element.View.Focused -= element.OnTriggerHandled;
            element.View.Unfocused -= element.OnTriggerHandled;
            element.RegisterEvent();
        }

        private static void FocusedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            JalvitorKeyboardStateBehavior element = (JalvitorKeyboardStateBehavior)bindable;

            // Focusing runs only on grouped behaviors; FocusElement applies its own
            // ShouldFocusView and null checks.
            if (element.Group != null || element.PropertyName == "Focused" && element.Group != null)
                element.FocusElement();
        }

        private void RegisterEvent()
        {
            // Any name other than exactly "Focused" or "Unfocused", including null, subscribes
            // nothing.
            switch (EventName)
            {
                case "Focused":
                    View.Focused += OnTriggerHandled;
                    break;
                case "Unfocused":
                    View.Unfocused += OnTriggerHandled;
                    break;
            }
        }

        private void UnregisterEvent()
        {
            // Must see the same EventName that RegisterEvent saw, or the handler stays subscribed.
            switch (EventName)
            {
                case "Focused":
                    View.Focused -= OnTriggerHandled;
                    break;
                case "Unfocused":
                    View.Unfocused -= OnTriggerHandled;
                    break;
            }
        }

        /// <summary>
        /// The parameters are typed object so one method fits both the Focused/Unfocused handler
        /// signature and the direct call from OnViewPropertyChanged.
        /// </summary>
        private void OnTriggerHandled(object sender = null, object eventArgs = null) => wasHandled = true;
    }
}
