using System.Runtime.CompilerServices;

namespace Prisatix.Xamarin.iOS
{
    using global::Prisatix.Xamarin.Binding.iOS;
    using global::Prisatix.Xamarin.Native;
    using global::System;

    internal sealed partial class ActionBinding
    {
        /// <summary>
        /// Opens a native child action of this one.
        /// </summary>
        public IActionBinding EnterAction(String actionName)
        {
            ActionBinding.OnOpenThrow();
            return new ActionBinding(DTXAction.EnterAction(actionName, this.action));
        }

        public Boolean IsActionOpen()
        {
            return this.isOpen;
        }

        public String GetRequestTag(String url)
        {
            ActionBinding.OnOpenThrow();
            return this.action.GetRequestTag(url);
        }

        public String GetRequestTagHeader()
        {
            return DTXAgent.GetRequestTagHeader();
        }

        /// <summary>
        /// Actions report to the native agent only once it is started; before that every operation throws.
        /// </summary>
        private static void OnOpenThrow()
        {
            if (!AgentBase.isAgentStarted)
            {
                throw new InvalidOperationException("The agent has not been started.");
            }
        }
    }
}
