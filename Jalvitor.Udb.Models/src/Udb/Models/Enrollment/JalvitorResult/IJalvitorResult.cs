/*
 * Defines result contracts. The base holds Success, ErrorMessage and Code, the one-argument
 * generic adds typed Data, and the two-argument form carries only Data and Metadata. Every
 * accessor carries a NoInlining MethodImpl flag.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.Enrollment.JalvitorResult
{
  public interface IJalvitorResult
  {
    bool Success
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set;
    }

    string ErrorMessage
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set;
    }

    int Code
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set;
    }
  }

  /// <summary>
  /// Implementers must supply Success, ErrorMessage and Code as well as Data.
  /// </summary>
  public interface IJalvitorResult<T> : IJalvitorResult
  {
    T Data
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set;
    }
  }

  /// <summary>
  /// Does not extend IJalvitorResult, so it has no Success, ErrorMessage or Code.
  /// </summary>
  public interface IJalvitorResult<T, U>
  {
    T Data
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set;
    }

    /// <summary>
    /// Metadata's type U is independent of T, and neither type parameter is constrained.
    /// </summary>
    U Metadata
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set;
    }
  }
}
