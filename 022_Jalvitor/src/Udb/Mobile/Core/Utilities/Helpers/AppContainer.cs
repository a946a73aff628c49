using System;
using System.Linq.Expressions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using DryIoc;
namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// Wrapper over a static DryIoc IContainer shared by every instance; the private constructor
    /// means no code outside this class can create one.
    /// </summary>
    public sealed class AppContainer : IAppContainer
    {
        static IContainer _container;
        static IAppContainer _instance;

        /// <summary>
        /// Write-only: callers can assign the shared instance but never read it back through this
        /// property.
        /// </summary>
        public static IAppContainer Instance
        {
            set => _instance = value;
        }

        AppContainer()
        {

        }

        public void RegisterDependencies()
        {
        }

        #region IAppContainer implementation

        public void Register<TImplementation>()
        {
        }

        public void Register<TService, TImplementation>() where TImplementation : TService
        {
        }

        public void RegisterSingleton<TService, TImplementation>() where TImplementation : TService
        {
        }

        public void RegisterSingleton<TService>(Expression<Func<TService>> expression)
        {

        }
        #endregion
    }
}
