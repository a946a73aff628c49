/*
 * Contract for a model with a nullable opening date and maturity date.
 */
using System;

namespace Jalvitor.Udb.Models.Accounts.Interfaces
{
    public interface IHasProcessDates
    {
        DateTime? DateOpened { get; set; }
        DateTime? MaturityDate { get; set; }
    }
}
