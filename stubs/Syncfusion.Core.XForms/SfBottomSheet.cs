// Stand-in for Syncfusion.XForms.BottomSheet in Syncfusion.Core.XForms (not served here): only the members this app
// uses. The sheet content shows while the state is Expand and hides while Hidden.
using System;
using Xamarin.Forms;

namespace Syncfusion.XForms.BottomSheet
{
    public enum BottomSheetState
    {
        Hidden,
        Expand
    }

    public sealed class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(BottomSheetState oldState, BottomSheetState newState)
        {
            OldState = oldState;
            NewState = newState;
        }

        public BottomSheetState OldState { get; }

        public BottomSheetState NewState { get; }
    }

    public class SfBottomSheet : ContentView
    {
        public static readonly BindableProperty StateProperty =
            BindableProperty.Create(nameof(State), typeof(BottomSheetState), typeof(SfBottomSheet), BottomSheetState.Hidden,
                BindingMode.TwoWay, propertyChanged: OnStateChanged);

        public static readonly BindableProperty BottomSheetContentProperty =
            BindableProperty.Create(nameof(BottomSheetContent), typeof(View), typeof(SfBottomSheet), null,
                propertyChanged: (b, o, n) => ((SfBottomSheet)b).ShowSheet((View)n));

        public BottomSheetState State
        {
            get => (BottomSheetState)GetValue(StateProperty);
            set => SetValue(StateProperty, value);
        }

        /// <summary>The view the sheet slides up with.</summary>
        public View BottomSheetContent
        {
            get => (View)GetValue(BottomSheetContentProperty);
            set => SetValue(BottomSheetContentProperty, value);
        }

        public event EventHandler<StateChangedEventArgs> StateChanged;

        private static void OnStateChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var sheet = (SfBottomSheet)bindable;
            sheet.UpdateSheet();
            sheet.StateChanged?.Invoke(sheet, new StateChangedEventArgs((BottomSheetState)oldValue, (BottomSheetState)newValue));
        }

        /// <summary>The sheet is the view's own content here (no separate layer), so it takes the view's binding context.</summary>
        private void ShowSheet(View sheet)
        {
            Content = sheet;
            UpdateSheet();
        }

        private void UpdateSheet()
        {
            if (BottomSheetContent != null)
                BottomSheetContent.IsVisible = State != BottomSheetState.Hidden;
        }
    }
}
