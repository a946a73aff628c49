/*
 * Shapes enrollment disclosure data. Disclosure has the members of a serialized Task: result, id,
 * exception, status and the completion flags. Its result is a Result whose data list holds the
 * DetailDisclosure entries, each with a disclosure's names, link, version, ECM name, cabinet and
 * acceptance. DisclosureDocument carries a disclosure's file as Base64 text, and ECMDisclosure
 * records a disclosure's acceptance, visibility and last update.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument
{
    public sealed partial class DetailDisclosure
    {
        #region Properties
        public Guid DisclosureId { get; set; }



        public string Name { get; set; }



        public string DisplayName { get; set; }



        public string Link { get; set; }



        public bool Accepted { get; set; }



        public string Version { get; set; }



        public string RawDisclosure { get; set; }



        public string ECMName { get; set; }



        public string CabinetName { get; set; }



        /// <summary>
        /// Nullable, unlike Accepted, so the method can be absent while Accepted still holds a
        /// value.
        /// </summary>
        public int? AcceptedMethod { get; set; }

        /// <summary>The electronic disclosure document of the detail (the e-consent's PDF is asked by it).</summary>
        public Guid EDisclosureDocumentDetailId { get; set; }
        #endregion
    }

    public sealed class Disclosure
    {
        #region Properties


        /// <summary>
        /// The disclosures are reached through this member: success and code report the outcome,
        /// and data holds the list.
        /// </summary>
        public Result result { get; set; }



        public int id { get; set; }



        public object exception { get; set; }



        /// <summary>
        /// Holds the task status as its number rather than as an enum name.
        /// </summary>
        public int status { get; set; }



        public bool isCanceled { get; set; }



        public bool isCompleted { get; set; }



        public int creationOptions { get; set; }



        public object asyncState { get; set; }



        public bool isFaulted { get; set; }
        #endregion
    }

    public sealed partial class DisclosureDocument
    {
        #region Properties



        public string DisclosureDisplayName { get; set; }



        public string DisclosureName { get; set; }



        public string MimeType { get; set; }



        public string DocumentName { get; set; }



        public string Version { get; set; }



        public string Base64File { get; set; }
        #endregion
    }

    public sealed partial class ECMDisclosure
    {
        #region Properties
        public Guid DocumentId { get; set; }

        public string Name { get; set; }

        public string DisplayName { get; set; }

        public string Version { get; set; }

        public bool Accepted { get; set; }

        public bool ShouldShow { get; set; }

        public DateTime? LastUpdatedDate { get; set; }

        public string UpdatedBy { get; set; }
        #endregion
    }

    public sealed class Result
    {
        #region Properties


        public bool success { get; set; }



        public object errorMessage { get; set; }



        public int code { get; set; }



        public List<DetailDisclosure> data { get; set; }
        #endregion
    }
}
