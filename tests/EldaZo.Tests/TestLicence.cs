using System;
using System.Collections;
using System.Reflection;

namespace EldaZo.Tests
{
	/// <summary>
	/// Tests begin behind the controls' licence checks: in this test process only, the keys that the
	/// program passes to the controls are added by reflection to the lists of keys they accept.
	/// </summary>
	static class TestLicence
	{
		static readonly string[,] keys = {
			{ "CYRANIA.Controls.ListControlEx.License, CYRANIA.Controls.ListControlEx", "YOUR-OEM-KEY" },
			{ "CYRANIA.Controls.ResultListControl.License, CYRANIA.Controls.ResultListControl", "RESULTLISTCONTROL-OEM-KEY" },
			{ "CYRANIA.Controls.ViewerControl.License, CYRANIA.Controls.ViewerControl", "VIEWERCONTROL-OEM-KEY" },
			{ "CYRANIA.Controls.AttributesControl.License, CYRANIA.Controls.AttributesControl", "ATTRIBUTESCONTROL-OEM-KEY" },
		};

		public static void Grant()
		{
			for (int i = 0; i < keys.GetLength(0); i++)
			{
				Type type = Type.GetType(keys[i, 0]);
				if (type == null)
					continue;
				object license = type.GetField("license", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
				object oem = type.GetField("oemLicense", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(license);
				ArrayList list = (ArrayList)oem.GetType().GetField("oemKeyList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(oem);
				if (!list.Contains(keys[i, 1]))
					list.Add(keys[i, 1]);
			}
		}
	}
}
