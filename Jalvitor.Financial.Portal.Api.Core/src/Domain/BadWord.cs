/*
 * A persisted entry that pairs a word's spelling with a numeric code, keyed on Id.
 */
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class BadWord
    {
        private int _id;
        private long _code;
        private string _spelling;

        [Key]
        public int Id { get => _id; set => _id = value; }
        public long Code { get => _code; set => _code = value; }
        public string Spelling { get => _spelling; set => _spelling = value; }
    }
}
