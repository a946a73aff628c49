using DryIoc;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IPreferencesService
    {
        void Clear();
        void Clear(string sharedName);
        void Set<T>(string key, T value);
        void Set<T>(string key, T value, string sharedName);
        void Remove(string key);
        void Remove(string key, string sharedName);
    }
}
