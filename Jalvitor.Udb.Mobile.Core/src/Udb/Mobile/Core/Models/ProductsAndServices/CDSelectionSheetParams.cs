/*
 * Carries the inputs for a CD selection sheet: the component list to show, a title and subtitle,
 * and whether a footer separator appears. The class raises no change notification, so its values
 * must be set before the sheet reads them. The string and list fields are null until assigned.
 */
using System.Collections.Generic;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;

namespace Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices
{
    /// <summary>
    /// CD Selection Sheet Params
    /// </summary>
    public sealed class CDSelectionSheetParams
    {
        List<BaseComponentOutput> _cdSelectionSheetList = null!;
        public List<BaseComponentOutput> CDSelectionSheetList
        {
            get { return _cdSelectionSheetList; }
            set { _cdSelectionSheetList = value; }
        }

        string _title = null!;
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        string _subtitle = null!;
        public string Subtitle
        {
            get { return _subtitle; }
            set { _subtitle = value; }
        }

        bool _hasFooterSeperator = false;
        public bool HasFooterSeperator
        {
            get { return _hasFooterSeperator; }
            set { _hasFooterSeperator = value; }
        }
    }
}
