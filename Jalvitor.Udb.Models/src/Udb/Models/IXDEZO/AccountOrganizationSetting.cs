/*
 * One named setting of an organization, with a string value and a display name.
 */
namespace Jalvitor.Udb.Models.IXDEZO {
	public sealed class AccountOrganizationSetting {
		public int Id {
			get;
			set;
		}

		public int OrganizationId {
			get;
			set;
		}

		public string Value {
			get;
			set;
		}

		public string DisplayName {
			get;
			set;
		}

		public string Name {
			get;
			set;
		}
	}
}
