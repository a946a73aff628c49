// Stand-in for the Microsoft.AppCenter package (not served here): only the members this app calls.
// Nothing is sent anywhere: what the app hands over is kept in memory.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter
{
    /// <summary>
    /// Starts the analytics services and holds the user id; it sends nothing anywhere.
    /// </summary>
    public static class AppCenter
    {
        static readonly object Sync = new object();
        static readonly List<Type> StartedServices = new List<Type>();

        /// <summary>
        /// The secret the services were last started with.
        /// </summary>
        public static string AppSecret { get; private set; }

        /// <summary>
        /// The user id last set, attached to what is tracked from then on.
        /// </summary>
        public static string UserId { get; private set; }

        public static bool Configured { get; private set; }

        public static IReadOnlyList<Type> Services
        {
            get
            {
                lock (Sync)
                    return StartedServices.ToList();
            }
        }

        /// <summary>
        /// Starts the given services (typeof(Analytics), typeof(Crashes)); a service started
        /// before is not added twice.
        /// </summary>
        public static void Start(string appSecret, params Type[] services)
        {
            lock (Sync)
            {
                AppSecret = appSecret;
                Configured = true;
                foreach (var service in services ?? Array.Empty<Type>())
                {
                    if (service != null && !StartedServices.Contains(service))
                        StartedServices.Add(service);
                }
            }
        }

        public static void SetUserId(string userId) => UserId = userId;

        /// <summary>
        /// Whether the service type was passed to Start.
        /// </summary>
        public static bool IsStarted(Type service)
        {
            lock (Sync)
                return StartedServices.Contains(service);
        }
    }
}
