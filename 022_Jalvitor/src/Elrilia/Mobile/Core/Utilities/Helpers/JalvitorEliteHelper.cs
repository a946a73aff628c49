using Microsoft.Extensions.Logging;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Converters;

namespace Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// Only stores a resource manager and a date-time converter. This class has no behaviour of its
    /// own.
    /// </summary>
    public sealed class JalvitorEliteHelper : IJalvitorEliteHelper
    {
        #region Members

        private readonly IResourceManager _resourceManager;
        private readonly IDateTimeConverter _dataTimeConverter;

        #endregion

        #region Constructors

        public JalvitorEliteHelper(IResourceManager resourceManager,
            IDateTimeConverter dateTimeConverter)
        {
            _resourceManager = resourceManager;
            _dataTimeConverter = dateTimeConverter;
        }

        #endregion

    }
}
