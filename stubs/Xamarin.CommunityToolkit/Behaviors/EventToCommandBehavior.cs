// Stand-in for Xamarin.CommunityToolkit's EventToCommandBehavior (package not served here): only the members this app calls.
using System;
using System.Reflection;
using System.Windows.Input;
using Xamarin.CommunityToolkit.Behaviors.Internals;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Behaviors
{
    /// <summary>
    /// Runs Command when the named event of the attached view fires, with CommandParameter when
    /// one is set, else the event's arguments.
    /// </summary>
    public class EventToCommandBehavior : BaseBehavior<VisualElement>
    {
        public static readonly BindableProperty EventNameProperty =
            BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior),
                propertyChanged: (bindable, oldValue, newValue) => ((EventToCommandBehavior)bindable).RegisterEvent());

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(EventToCommandBehavior));

        static readonly MethodInfo HandlerMethod =
            typeof(EventToCommandBehavior).GetMethod(nameof(OnTriggerHandled), BindingFlags.Instance | BindingFlags.NonPublic);

        EventInfo _eventInfo;
        Delegate _handler;

        public string EventName
        {
            get => (string)GetValue(EventNameProperty);
            set => SetValue(EventNameProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        protected override void OnAttachedTo(VisualElement bindable)
        {
            base.OnAttachedTo(bindable);
            RegisterEvent();
        }

        protected override void OnDetachingFrom(VisualElement bindable)
        {
            UnregisterEvent();
            base.OnDetachingFrom(bindable);
        }

        void RegisterEvent()
        {
            UnregisterEvent();

            var view = View;
            var eventName = EventName;
            if (view == null || string.IsNullOrWhiteSpace(eventName))
                return;

            _eventInfo = view.GetType().GetRuntimeEvent(eventName)
                ?? throw new ArgumentException($"{nameof(EventToCommandBehavior)}: Couldn't resolve the event.", nameof(EventName));
            _handler = HandlerMethod.CreateDelegate(_eventInfo.EventHandlerType, this);
            _eventInfo.AddEventHandler(view, _handler);
        }

        void UnregisterEvent()
        {
            if (_eventInfo != null && _handler != null && View != null)
                _eventInfo.RemoveEventHandler(View, _handler);
            _eventInfo = null;
            _handler = null;
        }

        void OnTriggerHandled(object sender, object eventArgs)
        {
            // When CommandParameter is null, this stub passes the raw event arguments. The toolkit
            // first tries its EventArgsConverter property, which this stub does not have, and
            // passes the raw arguments only when the converter is unset or converts them to null.
            var parameter = CommandParameter ?? eventArgs;
            var command = Command;
            if (command?.CanExecute(parameter) ?? false)
                command.Execute(parameter);
        }
    }
}
