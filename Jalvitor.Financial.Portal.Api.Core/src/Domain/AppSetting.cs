/*
 * Holds one named configuration setting as a persisted row, with a general Value plus one column
 * per environment; Key is an unmapped alias that reads and writes Name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class AppSetting
    {
        private int _appSettingId;
        private string _settingName;
        private string _settingValue;

        /// <summary>
        /// The database assigns AppSettingId on insert, so a new instance keeps it at zero until it
        /// is saved.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int AppSettingId { get => _appSettingId; set => _appSettingId = value; }
        public string Name { get => _settingName; set => _settingName = value; }
        public string Value { get => _settingValue; set => _settingValue = value; }
        /// <summary>
        /// The setting's value in each environment; the Seeder fills the one it runs for from Value.
        /// </summary>
        public string DevelopmentValue { get; set; }
        public string AlphaValue { get; set; }
        public string ProductionValue { get; set; }
        public string StagingValue { get; set; }
        public string UatValue { get; set; }
        /// <summary>
        /// NotMapped keeps Key out of the schema; because it forwards to Name, setting either one
        /// changes both.
        /// </summary>
        [NotMapped]
        public string Key { get => Name; set => Name = value; }
    }
}
