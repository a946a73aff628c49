using DryIoc;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IMainThreadService
    {
        bool IsMainThread { get; }
        void BeginInvokeOnMainThread(Action action);
    }
}
