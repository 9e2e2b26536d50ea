using CYRANIA.Licensing;

namespace CYRANIA.Controls.AttributesControl {
	/// <summary>
	/// Global OEM license definition.
	/// </summary>
	public class License {

		internal static License license = new License();

		/// <summary>
		/// OEM license definition.
		/// </summary>
		public License() {

			oemLicense = new OemLicense();

			// SetOemKey accepts only these exact, case-sensitive strings.
			oemLicense.AddOemKey("OEM-KEY-PLACEHOLDER-01");
			oemLicense.AddOemKey("OEM-KEY-PLACEHOLDER-02");
			oemLicense.AddOemKey("OEM-KEY-PLACEHOLDER-03");
			oemLicense.AddOemKey("OEM-KEY-PLACEHOLDER-04");
			oemLicense.AddOemKey("OEM-KEY-PLACEHOLDER-05");
			oemLicense.AddOemKey("OEM-KEY-PLACEHOLDER-06");
			oemLicense.AddOemKey("OEM-KEY-PLACEHOLDER-07");
			oemLicense.AddOemKey("OEM-KEY-PLACEHOLDER-08");
			oemLicense.AddOemKey("OEM-KEY-PLACEHOLDER-09");
			oemLicense.AddOemKey("OEM-KEY-PLACEHOLDER-10");
		}

		private OemLicense oemLicense;

		/// <summary>
		/// Validates the license key.
		/// </summary>
		/// <param name="key">License key.</param>
		/// <returns>True if valid, false otherwise.</returns>
		public static bool SetOemKey(string key) {
			return license.oemLicense.SetOemKey(key);
		}

		/// <summary>
		/// Validates the license key.
		/// </summary>
		/// <returns>True if valid, false otherwise.</returns>
		internal static bool Check() {
			return license.oemLicense.Check();
		}
	}
}
