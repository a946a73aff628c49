using System.Runtime.CompilerServices;

namespace Prisatix.Xamarin
{
    using global::Prisatix.Xamarin.iOS;

    public sealed partial class Agent
    {
        /// <summary>
        /// The iOS agent: calls go to the native agent through an AgentBinding, and both log to the device console.
        /// </summary>
        public Agent() : this(new IOSLogger())
        {
        }

        private Agent(ILogger logger) : base(new AgentBinding(logger), logger)
        {
        }
    }
}
