/*
 * Connects the shared agent interface to the native iOS agent. Most calls forward one-to-one to
 * static DTXAgent methods. Crash, error and event reports go through LowMemoryResilientWrapper and
 * carry technology type 4. Startup works in a fixed order: it starts the native agent, then sets
 * up crash handling, then web request tracing, logging each choice through the logger that it
 * shares with its IosExceptionHandler.
 */
using System.Runtime.CompilerServices;

namespace Prisatix.Xamarin.iOS
{
    using global::Prisatix.Base.Util;
    using global::Prisatix.Xamarin.Binding.iOS;
    using global::Prisatix.Xamarin.Native;
    using global::Foundation;
    using global::System;
    using global::System.Collections.Generic;

    /**
     * This class provides an iOS Agent Implementation.
     */
    internal sealed partial class AgentBinding : IAgentBinding
    {
        private readonly ILogger logger;
        /// <summary>
        /// Created once per binding. Startup registers its listeners only when crash reporting is
        /// enabled.
        /// </summary>
        private readonly IosExceptionHandler iosExceptionHandler;

        internal AgentBinding(ILogger logger)
        {
            this.logger = logger;
            this.iosExceptionHandler = new IosExceptionHandler(logger);
        }

        public void EndVisit()
        {
            DTXAgent.EndVisit();
        }

        public void FlushEvents()
        {
            DTXAgent.FlushEvents();
        }

        public void ApplyUserPrivacyOptions(UserPrivacyOptions options)
        {
            DTXAgent.ApplyUserPrivacyOptions(options);
        }

        public void IdentifyUser(String user)
        {
            DTXAgent.IdentifyUser(user);
        }

        public void SetGPSLocation(Double latitude, Double longitude)
        {
            DTXAgent.SetGPSLocation(latitude, longitude);
        }

        public void Shutdown()
        {
            // Returns right away. A one-shot timer on the current run loop calls the native
            // shutdown about one second later, so the calling thread's run loop must keep running
            // for the shutdown to take place.
            NSTimer.CreateScheduledTimer(TimeSpan.FromSeconds(1), delegate
            {
                DTXAgent.Shutdown();
            });
        }

        public void ReportCrash(String crashName, String reason, String stacktrace, bool custom)
        {
            //DTXTechnologyType_Xamarin = 4
            LowMemoryResilientWrapper.ReportCrashWithStacktrace(crashName, reason, stacktrace, new IntPtr(4), IntPtr.Zero);
        }

        public void ReportError(String errorName, String errorValue, String reason, String stacktrace)
        {
            //DTXTechnologyType_Xamarin = 4
            LowMemoryResilientWrapper.ReportErrorWithStacktrace(errorName, errorValue, reason, stacktrace, new IntPtr(4), IntPtr.Zero);
        }

        public void SendEvent(String name, Dictionary<string, object> attributes)
        {
            //DTXTechnologyType_Xamarin = 4
            var attributesAsDictionary = attributes.entriesToNSDictionary();

            LowMemoryResilientWrapper.SendEvent(name, 4, attributesAsDictionary);
        }

        public void SendBizEvent(String type, Dictionary<string, object> attributes)
        {
            //DTXTechnologyType_Xamarin = 4
            NSDictionary attributesAsDictionary = attributes.entriesToNSDictionary();
            LowMemoryResilientWrapper.SendBizEvent(type, 4, attributesAsDictionary);
        }

        public void TakeOverNativeConfiguration()
        {
            // Works on static configuration state and not on this instance, so its effect is
            // shared by every binding.
            AgentConfiguration.TakeOverConfiguration();
            this.logger.Debug("Took over configuation");
        }

        public void Startup(Configuration configuration)
        {
            // This throws InvalidCastException if the configuration is not an AgentConfiguration.
            AgentConfiguration config = (AgentConfiguration) configuration;
            NSDictionary additionalBeaconConfig = config.GetAdditionalBeaconConfig();

            // Picks the native overload: the extra beacon settings are passed only when the
            // configuration supplies them.
            if (additionalBeaconConfig != null)
            {
                DTXAgent.Startup(config, additionalBeaconConfig);
            }
            else
            {
                DTXAgent.Startup(config);
            }

            // These flags are static properties of AgentConfiguration, not fields of the instance
            // passed in. Instant reporting counts only inside this branch, so with crash reporting
            // off and instant reporting on, neither one is enabled.
            if (AgentConfiguration.IsCrashReportingEnabled)
            {
                if (AgentConfiguration.IsInstantCrashReportingEnabled)
                {
                    LowMemoryResilientWrapper.EnableCrashReportingInstantly();
                }
                // Each call subscribes the handler's methods to the process-wide events again, so
                // calling Startup twice with crash reporting on leaves two subscriptions.
                this.iosExceptionHandler.RegisterCrashListener();
                this.logger.Debug("Crashhandler enabled");
            }
            else
            {
                this.logger.Debug("Crashhandler disabled");
            }
            if (AgentConfiguration.WebRequestTracing)
            {
                // Whether tracing is on comes from the static flag, while its settings come from
                // the configuration instance passed to Startup.
                DTXAgent.EnableWebRequestTracingWithSettings(((AgentConfiguration)configuration).WebRequestTracingConfig);
                this.logger.Debug("Automatic web request timing enabled");
            }
            else
            {
                this.logger.Debug("Automatic web request timing disabled");
            }
        }
    }
}
