/*
 * Abstract base for view models that record their BcsSource.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain.Catalog;

namespace Jalvitor.Financial.Portal.Api.Core.Domain.ViewModel;

public abstract class BcsData
{
    public BcsSource Source { get; set; }
}
