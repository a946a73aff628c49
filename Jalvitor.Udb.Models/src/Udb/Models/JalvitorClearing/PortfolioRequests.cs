using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.JalvitorClearing
{
    /// <summary>The instruments whose details are asked for, by symbol.</summary>
    public sealed class EquityRequest
    {
        public List<string> Symbols { get; set; }
    }

    /// <summary>The orders of a brokerage account (by its id) of the statuses given.</summary>
    public sealed class OrdersRequest
    {
        public string AccountId { get; set; }
        public short Statuses { get; set; }
    }

    public sealed class GetAllOrdersResponse
    {
        public IEnumerable<Order> Orders { get; set; }
    }

    /// <summary>The holdings of a brokerage account, by its id.</summary>
    public sealed class PortfolioPositionsRequest
    {
        public int AccountId { get; set; }
    }

    public sealed class PortfolioPositionsResponse
    {
        public int AccountId { get; set; }
        public List<PortfolioPosition> Positions { get; set; }
    }

    /// <summary>
    /// The statements asked for: a page of them (offset and limit) opened between two days, for the
    /// account the category names (accountId, accountName, accountType).
    /// </summary>
    public sealed class ClientStatementsFilter
    {
        public int OffSet { get; set; }
        public int Limit { get; set; }
        public DateTime OpenDate { get; set; }
        public DateTime CloseDate { get; set; }
        public IDictionary<string, string> Category { get; set; }
    }

    /// <summary>The statements found, or the event (an error) the documents call reported instead.</summary>
    public sealed class DocEventResponse
    {
        public DocumentResponse Document { get; set; }
        public Exception Event { get; set; }
    }

    /// <summary>A statement of a brokerage account: its document's id, media type, name, day and address.</summary>
    public sealed class ClientStatement
    {
        public int DocumentId { get; set; }
        public string MediaType { get; set; }
        public string Name { get; set; }
        public DateTime Date { get; set; }
        public string DownloadUrl { get; set; }
    }
}
