using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
	/// <summary>
	/// Dependency-container contract: registration and resolution by type, by generic parameter or
	/// by service key.
	/// </summary>
	public interface IAppContainer
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		void RegisterDependencies();

		[MethodImpl(MethodImplOptions.NoInlining)]
		T Resolve<T>();

		/// <summary>
		/// Keyed lookup for services registered under a key.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		T Resolve<T>(object serviceKey);

		[MethodImpl(MethodImplOptions.NoInlining)]
		object Resolve(Type type);

		[MethodImpl(MethodImplOptions.NoInlining)]
		void Register<TImplementation>();

		[MethodImpl(MethodImplOptions.NoInlining)]
		void Register<TService, TImplementation>()
			where TImplementation : TService;

		[MethodImpl(MethodImplOptions.NoInlining)]
		void RegisterSingleton<TService, TImplementation>() where TImplementation : TService;

		/// <summary>
		/// The expression supplies the singleton instance instead of constructor resolution.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		void RegisterSingleton<TService>(Expression<Func<TService>> expression);
	
		/// <summary>
		/// The container, ready to resolve what has been registered.
		/// </summary>
		IAppContainer Build();

		/// <summary>
		/// False, with a default service, when the service is not registered or does not resolve.
		/// </summary>
		bool TryResolve<T>(out T service);

		/// <summary>The plan filters the app keeps while it runs.</summary>
		Jalvitor.Udb.Mobile.Core.Models.Plan.Spending.FilterManager FilterManager => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.FilterManager;

		/// <summary>Drops what the app keeps of the signed-in user while it runs (the plan filters) as the session ends.</summary>
		void CleanAppInstanceOnLogout()
		{
			FilterManager.ClearAccountsFilter();
			FilterManager.ClearCategoriesFilter();
		}
	}
}
