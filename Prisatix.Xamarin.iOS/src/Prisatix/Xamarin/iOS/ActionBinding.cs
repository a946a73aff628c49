/*
 * Wraps one native DTXAction so callers can report on it. Every public method first calls the
 * static OnOpenThrow. Cancel and LeaveAction then clear isOpen and end the native action. The
 * report methods pass their values to LowMemoryResilientWrapper instead of calling the action
 * directly.
 */
using System.Runtime.CompilerServices;

namespace Prisatix.Xamarin.iOS
{
    using global::Prisatix.Xamarin.Binding.iOS;
    using global::Prisatix.Xamarin.Native;
    using global::System;

    internal sealed partial class ActionBinding : IActionBinding
    {
        private readonly DTXAction action;
        /// <summary>
        /// Set to true by the constructor and set to false by Cancel and LeaveAction; no method
        /// here sets it back to true.
        /// </summary>
        private bool isOpen;

        public ActionBinding(DTXAction action)
        {
            this.action = action;
            this.isOpen = true;
        }

        public void Cancel()
        {
            // isOpen is cleared before the native call, so it is already false if Cancel on the
            // native action throws.
            ActionBinding.OnOpenThrow();
            this.isOpen = false;
            this.action.Cancel(null);
        }

        public void LeaveAction()
        {
            ActionBinding.OnOpenThrow();
            this.isOpen = false;
            this.action.LeaveAction(null);
        }

        public void ReportError(String errorName, Int32 errorCode)
        {
            ActionBinding.OnOpenThrow();
            // The code widens the error code to long and then wraps it in an IntPtr, keeping its
            // sign: for example, -1 becomes an IntPtr of -1.
            LowMemoryResilientWrapper.ReportError(this.action, errorName, new IntPtr((long)errorCode));
        }

        public void ReportEvent(String eventName)
        {
            ActionBinding.OnOpenThrow();
            LowMemoryResilientWrapper.ReportEvent(this.action, eventName);
        }

        public void ReportValue(String valueName, Int32 value)
        {
            ActionBinding.OnOpenThrow();
            // The int goes straight into an IntPtr, so 42 is sent as a native integer of 42 rather
            // than as a boxed number.
            LowMemoryResilientWrapper.ReportValue(this.action, valueName, new IntPtr(value));
        }

        public void ReportValue(String valueName, Double value)
        {
            ActionBinding.OnOpenThrow();
            LowMemoryResilientWrapper.ReportValue(this.action, valueName, value);
        }

        public void ReportValue(String valueName, String value)
        {
            ActionBinding.OnOpenThrow();
            LowMemoryResilientWrapper.ReportValue(this.action, valueName, value);
        }
    }
}
