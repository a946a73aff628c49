using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
	/// <summary>
	/// Dependency Service allow centralized access to async methods and observable collections.
	/// Its necessary in Android or other native classes where our dependency injection is not working.
	/// Registering and resolving our dependencies here.
	/// </summary>
	public interface IDependencyService
	{
		/// <summary>
		/// T is limited to reference types.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		T Get<T>() where T : class;
	}
}
