using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// Lets a tap recognizer be switched off: while IsEnabled is false its command is kept aside,
    /// so a tap runs nothing; switched on again, the command is given back.
    /// </summary>
    public static class TapGestureRecognizerSwitch
    {
        private static readonly BindableProperty IsEnabledProperty = BindableProperty.CreateAttached("IsEnabled", typeof(bool), typeof(TapGestureRecognizerSwitch), true);
        private static readonly BindableProperty DisabledCommandProperty = BindableProperty.CreateAttached("DisabledCommand", typeof(ICommand), typeof(TapGestureRecognizerSwitch), null);

        extension(TapGestureRecognizer recognizer)
        {
            public bool IsEnabled
            {
                get => (bool)recognizer.GetValue(IsEnabledProperty);
                set
                {
                    if (recognizer.IsEnabled == value)
                    {
                        return;
                    }

                    recognizer.SetValue(IsEnabledProperty, value);
                    if (value)
                    {
                        recognizer.Command = (ICommand)recognizer.GetValue(DisabledCommandProperty);
                        recognizer.ClearValue(DisabledCommandProperty);
                    }
                    else
                    {
                        recognizer.SetValue(DisabledCommandProperty, recognizer.Command);
                        recognizer.Command = null;
                    }
                }
            }
        }
    }
}
