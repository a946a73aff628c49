/*
 * Implements ITaskService with no members beyond a parameterless constructor, so it holds no
 * state.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    public sealed class TaskService : ITaskService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TaskService()
        {
        }
    }
}
