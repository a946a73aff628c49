/*
 * Each method forwards one call from the portable agent layer to the native DTX classes or to the
 * static AgentConfiguration, and wraps native actions and timings in the binding types the shared
 * code uses.
 */
using System.Runtime.CompilerServices;

namespace Prisatix.Xamarin.iOS
{
    using global::Prisatix.Xamarin.Abstraction;
    using global::Prisatix.Xamarin.Binding.iOS;
    using global::Prisatix.Xamarin.Native;
    using global::System;

    internal sealed partial class AgentBinding
    {
        /// <summary>
        /// Opens a native root action; its binding starts open.
        /// </summary>
        public IActionBinding EnterAction(String actionName)
        {
            // Unlike ActionBinding.EnterAction, this makes no check that the agent has been
            // started before calling the native side.
            return new ActionBinding(DTXAction.EnterAction(actionName));
        }

        public String GetRequestTag(String url)
        {
            return DTXAgent.GetRequestTag(url);
        }

        public String GetRequestTagHeader()
        {
            return DTXAgent.GetRequestTagHeader();
        }

        /// <summary>
        /// A native timing for the request that carries requestTag, wrapped for the portable layer.
        /// </summary>
        public IWebRequestTiming GetWebRequestTiming(String requestTag, String url)
        {
            // The timing is wrapped twice: the native timing goes into a WebRequestTimingBinding,
            // and that goes into a WebRequestTiming that shares this binding's logger.
            return new WebRequestTiming(this.logger, new WebRequestTimingBinding(DTXWebRequestTiming.GetTiming(requestTag, url)));
        }

        public UserPrivacyOptions GetUserPrivacyOptions()
        {
            return DTXAgent.GetUserPrivacyOptions();
        }

        /// <summary>
        /// Both configuration checks read static AgentConfiguration properties, which fetch the
        /// main bundle's Info.plist dictionary again on each call.
        /// </summary>
        public Boolean IsNativeConfigurationAvailable()
        {
            return AgentConfiguration.IsNativeConfigurationAvailable;
        }

        public Boolean IsAutoStartConfigured()
        {
            return AgentConfiguration.IsAutoStartConfigured;
        }
    }
}
