/*
 * Keeps one shared License whose constructor loads a fixed list of accepted keys into an
 * OemLicense. SetOemKey tests a key against that list, and Check returns the result of the last
 * SetOemKey call, false before any call.
 */
using CYRANIA.Licensing;

namespace CYRANIA.Controls.ViewerControl
{
	public class License
	{
		/// <summary>
		/// Built when the class is first used, so the key list is filled before any static call
		/// reaches it.
		/// </summary>
		static internal License license = new License();

		private CYRANIA.Licensing.OemLicense oemLicense;

		public License()
		{
			oemLicense = new CYRANIA.Licensing.OemLicense();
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

		public static bool SetOemKey(string key)
		{
			return license.oemLicense.SetOemKey(key);
		}

		internal static bool Check()
		{
			return license.oemLicense.Check();
		}
	};
}
