/*
 * Maps each key string to its Portfolio; the dictionary is null until assigned.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Models.ManagedPortfolios
{
    public sealed class RiskScorePortfolios
    {
        public Dictionary<string, Portfolio> Portfolios;
    }
}
