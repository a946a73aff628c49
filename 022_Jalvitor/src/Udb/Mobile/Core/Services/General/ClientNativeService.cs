using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Core.Services.General;

/// <summary>
/// Declares no members of its own.
/// </summary>
public sealed class ClientNativeService : IClientHandlerNativeService
{
}
