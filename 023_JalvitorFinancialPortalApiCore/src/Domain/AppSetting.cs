using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// One named setting row.
    /// </summary>
    public sealed class AppSetting
    {
        private int _appSettingId;
        private string _settingName;
        private string _settingValue;

        /// <summary>
        /// The key is an identity column, so the database assigns it on insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int AppSettingId { set => _appSettingId = value; }
        public string Name { set => _settingName = value; }
        public string Value { set => _settingValue = value; }
    }
}
