using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Historic
{
    /// <summary>
    /// The credit agencies' last answers, each with its agency and status.
    /// </summary>
    public sealed class HistoricServiceResponse
    {
        public List<HistoricServiceAgency> Result { get; set; }
    }

    public sealed class HistoricServiceAgency
    {
        public string AgencyName { get; set; }
        public int AgencyApiResponseStatus { get; set; }
    }
}
