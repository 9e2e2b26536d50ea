/*
 * Holds a resource id, and its ToString returns the string stored under that id in the assembly's
 * CYRANIA.Controls.AttributesControl.Strings resources.
 */
using System.Resources;

namespace CYRANIA.Controls.AttributesControl
{
	class SelectorListEntry
	{
		public SelectorListEntry(string id_string)
		{
			rm = new ResourceManager("CYRANIA.Controls.AttributesControl.Strings", this.GetType().Assembly);
			this.id_string = id_string;
		}

		private ResourceManager rm;

		private string id_string;
		public string Id
		{
			get
			{
				return id_string;
			}
		}

		public override string ToString()
		{
			return rm.GetString(id_string);
		}
	}
}
