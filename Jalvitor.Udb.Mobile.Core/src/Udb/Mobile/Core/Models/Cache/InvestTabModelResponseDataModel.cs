using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Runtime.CompilerServices;
using Jalvitor.Elrilia.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// Sealed cache holder for an InvestUberTileResponse. IDataModelExtended adds ExpirationDate to
    /// the standard refresh members.
    /// </summary>
    public sealed class InvestTabModelResponseDataModel : IDataModel<InvestUberTileResponse>, IDataModelExtended
    {
        InvestUberTileResponse _model;
        DateTime _expirationDate;
        Func<InvestUberTileResponse, bool> _filter;

        /// <summary>The accounts of the answer kept.</summary>
        public System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.Accounts.EportalAccountResponse> Accounts => _model?.Accounts;

        public InvestUberTileResponse Model
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _model = value;
            }
        }

        public DateTime LastRefreshTimeEnd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public DateTime LastRefreshTimeStart
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public ModelState ModelState
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public ModelStatus ModelStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public int RefreshWaitTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Member from IDataModelExtended, shared with InvestOrderListDataModel.
        /// </summary>
        public DateTime ExpirationDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _expirationDate = value;
            }
        }

        /// <summary>
        /// The filter a vertical tile sets; Data is the model while it passes the filter (or no
        /// filter is set), else null.
        /// </summary>
        public void SetFilter(Func<InvestUberTileResponse, bool> predicate) => _filter = predicate;
        public InvestUberTileResponse Data => _model != null && (_filter == null || _filter(_model)) ? _model : null;
        /// <summary>
        /// Valid until its expiration date; past it the entry is stale and is fetched again, as the
        /// tiles' caches do.
        /// </summary>
        public bool IsValid => _expirationDate >= DateTime.UtcNow;
    }
}
