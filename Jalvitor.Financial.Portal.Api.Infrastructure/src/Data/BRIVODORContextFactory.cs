/*
 * Declares a sealed class, named as a factory for BRIVODORDataContext, whose only member is a
 * parameterless constructor with an empty body.
 */
using System.Runtime.CompilerServices;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Configuration.Json;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Data
{
    /// <summary>
    /// Factory for BRIVODORDataContext instances.
    /// </summary>
    public sealed class BRIVODORContextFactory
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BRIVODORContextFactory()
        {
        }
    }
}
