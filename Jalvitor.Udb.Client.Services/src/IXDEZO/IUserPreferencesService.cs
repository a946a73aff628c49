/*
 * Declares asynchronous reads and writes of user and application preference records, each
 * cancellable through its token. User preferences are read either by an explicit user id or
 * through a form that takes no id, while saving and updating both take and return collections of
 * the same record type.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.IXDEZO;

namespace Jalvitor.Udb.Client.Services.IXDEZO;

public interface IUserPreferencesService
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    Task<IEnumerable<UserPreferencesDto>> GetUserPreferences(int userId, CancellationToken cancellationToken);
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    Task<IEnumerable<UserPreferencesDto>> SaveUserPreferences(IEnumerable<UserPreferencesDto> preferences, CancellationToken cancellationToken);

    /// <summary>
    /// Takes no user id, unlike the user preference reads here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    Task<IEnumerable<AppPreferenceDto>> GetAppPreferences(CancellationToken cancellationToken);

    /// <summary>
    /// The signed-in user's preferences and their update as UserPreferencesService names them
    /// (GetUserPreferences(int, ...) and SaveUserPreferences forward here).
    /// </summary>
    Task<IEnumerable<UserPreferencesDto>> GetUserPreferences(CancellationToken cancellationToken);

    Task<IEnumerable<UserPreferencesDto>> UpdateUserPreferences(IEnumerable<UserPreferencesDto> preferences, CancellationToken cancellationToken);
    }
