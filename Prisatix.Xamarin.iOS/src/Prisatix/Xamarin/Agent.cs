using System.Runtime.CompilerServices;

namespace Prisatix.Xamarin
{
    using global::Prisatix.Xamarin.Native;
    using global::System;
    using global::System.Collections.Generic;

    /** This class provides an iOS Agent implementation for Xamarin.
     */
    public sealed partial class Agent : AgentBase, IPrisatix
    {
        /// <summary>
        /// Empty body: the configuration is ignored and nothing is started.
        /// </summary>
        public void Start(Dictionary<String, Object> configuration)
        {
        }
    }
}
