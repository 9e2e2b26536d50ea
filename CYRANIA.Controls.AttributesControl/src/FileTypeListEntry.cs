/*
 * Wraps a file extension for display in a list. ToString shows the description once one is set,
 * and IsKnownType reports whether one is set. The extension is fixed at construction.
 */
using System;
using System.Resources;

namespace CYRANIA.Controls.AttributesControl
{
	class FileTypeListEntry
	{
		public FileTypeListEntry(string ext)
		{
			description = null;
			extension   = ext;
            rm          = new ResourceManager("CYRANIA.Controls.AttributesControl.Strings", GetType().Assembly);
        }

        private ResourceManager rm;

		private string extension;
        public string Extension
		{
			get
			{
				return extension;
			}
		}
		private string description = null;
		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				description = value;
			}
		}

		public override string ToString()
		{
			if (description == null)
			{
				// With no description, the extension "pdf" shows as "(PDF) pdf - " followed by the
				// IDS_File string from the Strings resources.
				return "(" + extension.ToUpper() + ") " + extension + " - " + rm.GetString("IDS_File");
			}
			else
			{
				return description;
			}
		}

		public bool IsKnownType()
		{
			return (description != null ? true : false);
		}
	}
}
