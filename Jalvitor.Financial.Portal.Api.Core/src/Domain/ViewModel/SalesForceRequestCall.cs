/*
 * Holds OwnerId, WhatId and Subject strings for a Salesforce call.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain.ViewModel;

public sealed class SalesForceRequestCall
{
    public string OwnerId { get; set; }
    public string WhatId { get; set; }
    public string Subject { get; set; }
}
