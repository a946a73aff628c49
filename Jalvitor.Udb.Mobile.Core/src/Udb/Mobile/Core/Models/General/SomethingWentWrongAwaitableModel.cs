/*
 * Pairs a completion source for a retry decision with the reload function and a count of attempts.
 */
using System;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Models.General
{
    public sealed class SomethingWentWrongAwaitableModel
    {
        public System.Threading.Tasks.TaskCompletionSource<bool> ShouldRetryTask { get; set; }
        public Func<Task<bool>> LoadDataAsync { get; set; }
        public int Attempts { get; set; }
    }
}
