/*
 * LINQ helpers that sort, group and filter document lists. The archive methods return new lists
 * sorted newest first. The grouping methods collapse documents that share a key into new summary
 * objects carrying only the key fields and a few counts or combined flags. Three overloads share
 * the name EnumerateToGroupByDateSelected, and the compile-time type of the argument picks one: a
 * List uses the first, an IList or array the last, and any other sequence the middle one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Models.Documents.V2;
using Jalvitor.Elrilia.Models.Documents.V2;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Extensions; 

public static class DocumentExtensions
{
    /// <summary>
    /// Newest archive date first, with ties broken by newest data date. The result is a new list,
    /// and the input order is left as it was.
    /// </summary>
    public static List<DocumentV2> GetDocumentsArchive(this List<DocumentV2> data)
    {
        return data
            .OrderByDescending(t => t.ArchiveDate)
            .ThenByDescending(i => i.DataDate)
            .ToList();
    }

    /// <summary>
    /// Tax document only orderby datadate and not archiveDate
    /// </summary>
    public static List<DocumentV2> GetTaxDocumentsArchive(this List<DocumentV2> data)
    {
        return data
            .OrderByDescending(i => i.DataDate)
            .ToList();
    }

    /// <summary>
    /// One summary per distinct period end date, document type and selection state, with Count
    /// holding how many documents share it. A null selection forms its own group but reads as false
    /// in the result, so two summaries can show the same key.
    /// </summary>
    public static List<Document> EnumerateToGroupByName(this List<DocumentV2> data)
    {
        return data
            .GroupBy(t => new
            {
                t.PeriodEndDate,
                t.DocumentType,
                t.IsSelected
            })
            .Select(t => new Document
            {
                PeriodEndDate = t.Key.PeriodEndDate,
                DocumentType = t.Key.DocumentType,
                IsSelected = t.Key.IsSelected ?? false,
                Count = t.Count(),
            })
            .ToList();
    }

    /// <summary>
    /// Keeps selected documents, then returns one new document per distinct archive date, with only
    /// ArchiveDate set. Groups come out in the order their dates first appear.
    /// </summary>
    public static List<DocumentV2> EnumerateToGroupByDateSelected(this List<DocumentV2> data)
    {
        return data
            .Where(t => t.IsSelected.ValueOrDefault())
            .GroupBy(t => new
            {
                t.ArchiveDate
            })
            .Select(t => new DocumentV2
            {
                ArchiveDate = t.Key.ArchiveDate
            })
            .ToList();
    }

    /// <summary>
    /// One new document per distinct archive date, with no filtering and in first-seen order. The
    /// result is deferred and is rebuilt on each enumeration.
    /// </summary>
    public static IEnumerable<DocumentV2> DistinctByDateSelected(this IEnumerable<DocumentV2> data)
    {
        return data
            .GroupBy(t => new
            {
                t.ArchiveDate
            })
            .Select(t => new DocumentV2
            {
                ArchiveDate = t.Key.ArchiveDate
            });
    }

    /// <summary>
    /// Keeps documents that are selected or new. For each archive date, every flag on the summary
    /// is true when any document in the group has it. The result is deferred.
    /// </summary>
    public static IEnumerable<DocumentV2> EnumerateToGroupByDateSelected(this IEnumerable<DocumentV2> data)
    {
        return data
            .Where(t => (t.IsSelected ?? false) || t.IsNew)
            .GroupBy(t => new
            {
                t.ArchiveDate
            })
            .Select(t => new DocumentV2
            {
                ArchiveDate = t.Key.ArchiveDate,
                IsNew = t.Any(x => x.IsNew),
                IsSelected = t.Any(x => x.IsSelected == true),
                IsUpdated = t.Any(x => x.IsUpdated),
            });
    }

    /// <summary>
    /// Groups by archive date, account type and all three flags, so documents that differ in any
    /// flag stay in separate rows. A group of several shows its upper-cased account type as
    /// AccountId. A group of one uses its document's AccountId when that is non-empty.
    /// </summary>
    public static List<DocumentV2> EnumerateToGroupByDateSelected(this IList<DocumentV2> data)
    {
        // A null list throws ArgumentNullException before any grouping.
        _ = data ?? throw new ArgumentNullException(nameof(data));

        // Rows are sorted newest archive date first, then by account type ascending. After that,
        // new, updated and selected rows come first.
        return data.GroupBy(t => new
            {
                t.ArchiveDate,
                t.AccountType,
                t.IsNew,
                t.IsSelected,
                t.IsUpdated
            }).Select(t => new
            {
                profileDocumentGetResponse = new DocumentV2
                {
                    ArchiveDate = t.Key.ArchiveDate,
                    AccountId = t.Count() > 1 ? t.Key.AccountType?.ToUpper() : t.FirstOrDefault(t => !string.IsNullOrEmpty(t.AccountId)).ValueOrDefault(i => i.AccountId),
                    IsNew = t.FirstOrDefault(t => t.IsNew).ValueOrDefault(i => i.IsNew),
                    IsSelected = t.FirstOrDefault(t => t.IsSelected ?? false).ValueOrDefault(i => i.IsSelected),
                    IsUpdated = t.FirstOrDefault(t => t.IsUpdated).ValueOrDefault(i => i.IsUpdated),
                },
                t.FirstOrDefault()!.AccountType
            })
            .Where(t => t is not null)
            .OrderByDescending(t => t.profileDocumentGetResponse.ArchiveDate)
            .ThenBy(t => t.AccountType)
            .ThenByDescending(t => t.profileDocumentGetResponse.IsNew)
            .ThenByDescending(t => t.profileDocumentGetResponse.IsUpdated)
            .ThenByDescending(t => t.profileDocumentGetResponse.IsSelected)
            .Select(t => t.profileDocumentGetResponse)
            .ToList();
    }

    /// <summary>
    /// Filter for notifications but also there is no downloads
    /// </summary>
    public static IEnumerable<DocumentV2> FilterNotifications(this IEnumerable<DocumentV2> data)
    {
        // A document qualifies if it is new, if it is updated with no email read date recorded, or
        // if it is selected and has no download date.
        return data.Where(t => t.IsNew
                                     || (t.IsUpdated && string.IsNullOrWhiteSpace(t.EmailReadDate))
                                     || (t.IsSelected is not null && t.IsSelected == true && t.DownloadDate is null));
    }
}
