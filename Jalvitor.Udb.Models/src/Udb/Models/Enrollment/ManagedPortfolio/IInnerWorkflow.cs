/*
 * Pairs a sequence of workflow steps with a DTO of type T. Both are settable, and their accessors
 * carry NoInlining flags like IJalvitorResult's.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
  public interface IInnerWorkflow<T>
  {
    IEnumerable<IInnerWorkflowStep> WorkFlowSteps
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set;
    }

    T DTO
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set;
    }
  }
}
