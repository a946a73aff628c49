/*
 * Describes one disclosure a user can accept: Guid id, names, link, version, raw text, storage
 * names and acceptance state.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class Disclosure
    {
        public System.Guid DisclosureId { get; set; }

        public string Name { get; set; }

        public string DisplayName { get; set; }

        public string Link { get; set; }

        public bool Accepted { get; set; }

        public string Version { get; set; }

        public string RawDisclosure { get; set; }

        public string EcmName { get; set; }

        public string CabinetName { get; set; }

        /// <summary>
        /// Nullable int, so null leaves the acceptance method unset.
        /// </summary>
        public System.Nullable<int> AcceptedMethod { get; set; }
    }
}
