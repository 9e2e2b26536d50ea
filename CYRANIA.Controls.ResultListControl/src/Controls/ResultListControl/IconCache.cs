using System.IO;
using CYRANIA.Shared;
using System.Reflection;
using System.Windows.Forms;
using System.Collections;

using CYRANIA.Controls.ResultListControl;

namespace CYRANIA.Controls.ResultListControl {


	/// <summary>
	/// Caches one ImageList index per icon key, so each icon is loaded once and rows share it.
	/// </summary>
	internal class IconCache {

		const string RESOURCE_FOLDER = "Resources";

		private ImageList		_ilCache = null;
		private Hashtable		_htIndexCache = null;
		private string			_resourcePath = "";

		internal IconCache(ImageList ilCache) {
			_ilCache = ilCache;
			_htIndexCache = new Hashtable();
			FileInfo fiApp = new FileInfo(Assembly.GetEntryAssembly().Location);
			_resourcePath = Path.Combine(fiApp.DirectoryName, RESOURCE_FOLDER);
		}

		internal ImageList IlCache {
			get {return _ilCache;}
			set {_ilCache = value;}
		}

		/// <summary>
		/// Embedded and archive variants map to the same icon as their base type. Plain files use
		/// the icon the shell registers for their extension.
		/// </summary>
		internal int GetIconIndex(Result result) {
			string extension		= result.Extension;
			int iconIdx				= 0;

			switch (result.PEResult.DocumentType) {

				case ResultDocumentType.File:
				case ResultDocumentType.OutlookDocument:
				case ResultDocumentType.FileArchive:
				case ResultDocumentType.OutlookDocumentArchive:
				case ResultDocumentType.FileWebDoc:
				case ResultDocumentType.FileArchiveWebDoc:
					iconIdx = getIconIndex(extension, false);
					break;

				case ResultDocumentType.OutlookMail:
				case ResultDocumentType.OutlookEmbeddedMail:
					iconIdx = getIconIndex("OutlookMail.ico", true);
					break;

				case ResultDocumentType.OutlookMailAttachment:
				case ResultDocumentType.OutlookMailAttachmentArchive:
					iconIdx = getIconIndex("OutlookAttachment.ico", true);
					break;

				case ResultDocumentType.WebDoc:
					// "html" and "unknown" are treated as extensions and asked of the shell, not
					// loaded from the resource folder.
					iconIdx = getIconIndex("html", false);
					break;

				case ResultDocumentType.OutlookNote:
				case ResultDocumentType.OutlookEmbeddedNote:
					iconIdx = getIconIndex("OutlookNote.ico", true);
					break;

				case ResultDocumentType.OutlookTask:
				case ResultDocumentType.OutlookEmbeddedTask:
					iconIdx = getIconIndex("OutlookTask.ico", true);
					break;

				case ResultDocumentType.OutlookAppointment:
				case ResultDocumentType.OutlookEmbeddedAppointment:
					iconIdx = getIconIndex("OutlookCalendar.ico", true);
					break;

				case ResultDocumentType.OutlookContact:
				case ResultDocumentType.OutlookEmbeddedContact:
					iconIdx = getIconIndex("OutlookContact.ico", true);
					break;

				case ResultDocumentType.OutlookExMail:
					iconIdx = getIconIndex("OutlookExpressMail.ico", true);
					break;

				case ResultDocumentType.OutlookExMailAttachment:
				case ResultDocumentType.OutlookExMailAttachmentArchive:
					iconIdx = getIconIndex("OutlookExpressAttachment.ico", true);
					break;

				case ResultDocumentType.OutlookPost:
				case ResultDocumentType.OutlookEmbeddedPost:
					iconIdx = getIconIndex("OutlookPost.ico", true);
					break;

				default:
					iconIdx = getIconIndex("unknown", false);
					break;
			}
			
			return iconIdx;
		}

		/// <summary>
		/// The key is either an extension or an .ico file name in the Resources folder next to the
		/// entry assembly. The index is the new image's position, so images must only ever be
		/// appended to _ilCache, or cached indices will point at the wrong icon.
		/// </summary>
		private int getIconIndex(string extension, bool bIsResource) {

			if (_htIndexCache.Contains(extension)) {
				return (int)_htIndexCache[extension];
			}

			if (bIsResource) {
				// Throws if the .ico file is missing. Nothing is cached then, so the next call
				// tries again.
				_ilCache.Images.Add(new System.Drawing.Icon(Path.Combine(_resourcePath, extension)));
			}
			else {
				_ilCache.Images.Add(LegacyGuiUtils.GetFileIcon(extension).ToBitmap());
			}

			int idx = _ilCache.Images.Count - 1;
			_htIndexCache.Add(extension, idx);

			return idx;
		}

	}
}
