/*
 * Wraps Xamarin.Essentials Preferences as key-value storage, either in the default store or in a
 * named shared store. Every write goes through InternalSet, which picks the typed Preferences.Set
 * overload by the value's runtime type. Removals go through InternalRemove. The Get overloads and
 * IsKeySet read only the default store.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DryIoc;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Core.Services.General;

public sealed class PreferencesService : IPreferencesService
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Clear()
        => Preferences.Clear();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Clear(string sharedName)
        => Preferences.Clear(sharedName);

    /// <summary>
    /// A null sharedName makes Preferences use its default store.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Set<T>(string key, T value)
        => InternalSet(key, value, null);

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Set<T>(string key, T value, string sharedName)
        => InternalSet(key, value, sharedName);

    /// <summary>
    /// The value is stored synchronously and an already finished task is returned, so awaiting it
    /// adds no delay.
    /// </summary>
    public System.Threading.Tasks.Task SetAsync<T>(string key, T value)
    {
        InternalSet(key, value, null);
        return System.Threading.Tasks.Task.CompletedTask;
    }

    public System.Threading.Tasks.Task SetStringAsync(string key, string value) => SetAsync(key, value);

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Remove(string key)
        => InternalRemove(key, null);

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Remove(string key, string sharedName)
        => InternalRemove(key, sharedName);

    /// <summary>
    /// The stored string, or defaultValue when the key holds none.
    /// </summary>
    public string Get(string key, string defaultValue)
        => Preferences.Get(key, defaultValue);

    /// <summary>
    /// The stored flag, or defaultValue when the key holds none.
    /// </summary>
    public bool Get(string key, bool defaultValue)
        => Preferences.Get(key, defaultValue);

    /// <summary>
    /// The stored number, or defaultValue when the key holds none.
    /// </summary>
    public int Get(string key, int defaultValue)
        => Preferences.Get(key, defaultValue);

    /// <summary>
    /// Checks only the default store, not any named one.
    /// </summary>
    public bool IsKeySet(string key)
        => Preferences.ContainsKey(key);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InternalSet<T>(string key, T value, string sharedName)
    {
        // The switch matches on the runtime type, so a value typed as object still reaches its
        // overload. A null value, or a type not listed such as decimal, matches no case; nothing
        // is written and no error is raised.
        switch (value)
        {
            case string stringValue:
                Preferences.Set(key, stringValue, sharedName);
                break;
            case bool boolValue:
                Preferences.Set(key, boolValue, sharedName);
                break;
            case int intValue:
                Preferences.Set(key, intValue, sharedName);
                break;
            case long longValue:
                Preferences.Set(key, longValue, sharedName);
                break;
            case double doubleValue:
                Preferences.Set(key, doubleValue, sharedName);
                break;
            case float floatValue:
                Preferences.Set(key, floatValue, sharedName);
                break;
            case DateTime dateTimeValue:
                Preferences.Set(key, dateTimeValue, sharedName);
                break;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InternalRemove(string key, string sharedName)
    {
        Preferences.Remove(key, sharedName);
    }
}
