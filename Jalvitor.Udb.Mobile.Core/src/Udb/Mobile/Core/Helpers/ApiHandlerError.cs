using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Core.Helpers;

/// <summary>
/// This defines the handler for api errors
/// </summary>
public delegate void ErrorHandlerDelegate(ApiHandlerError ex);
