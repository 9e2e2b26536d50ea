using System;

namespace CYRANIA.Controls.ResultListControl {
	/// <summary>
	/// Holds one hit for the list: the IResult it wraps plus the texts and values prepared for
	/// display. String fields start as "" rather than null.
	/// </summary>
	internal class Result {
		/// <summary>
		/// IconCache reads DocumentType from this, so it must be set before an icon is requested.
		/// </summary>
		internal IResult PEResult {
			get {return peResult;}
			set {peResult = value;}
		}

		internal string DisplayName {
			get {return displayName;}
			set {displayName = value;}
		}

		internal string DisplayFolder {
			get {return displayFolder;}
			set {displayFolder = value;}
		}

		internal string FullName {
			get {return fullName;}
			set {fullName = value;}
		}

		internal string Filename {
			get {return fileName;}
			set {fileName = value;}
		}

		internal string Folder {
			get {return folder;}
			set {folder = value;}
		}

		internal DateTime ReceivedTime {
			get {return receivedTime;}
			set {receivedTime = value;}
		}
		
		internal DateTime ModifiedTime {
			get {return modifiedTime;}
			set {modifiedTime = value;}
		}
		
		internal int BinarySize {
			get {return binarySize;}
			set {binarySize = value;}
		}
		
		/// <summary>
		/// Shown as is; it is not worked out from BinarySize.
		/// </summary>
		internal string FormatedSize {
			get {return formatedSize;}
			set {formatedSize = value;}
		}
		
		/// <summary>
		/// Takes values such as 0.756 for 75%, as ConvertRelevanceToPercentage scales by 100.
		/// </summary>
		internal float Relevance {
			get {return relevance;}
			set {relevance = value;}
		}

		internal string HotText {
			get {return hotText;}
			set {hotText = value;}
		}

		public string Subject {
			get {return subject;}
			set {subject = value;}
		}

		public string Sender {
			get {return sender;}
			set {sender = value;}
		}

		internal bool Selected {
			get {return selected;}
			set {selected = value;}
		}

		/// <summary>
		/// Used as the icon cache key for file-type results, so two results with the same text
		/// share one icon.
		/// </summary>
		internal string Extension {
			get {return extension;}
			set {extension = value;}
		}

		private IResult peResult;
		private string displayName				= "";
		private string displayFolder			= "";
		private string fullName					= "";
		private string fileName					= "";
		private string folder					= "";
		private DateTime receivedTime;
		private DateTime modifiedTime;
		private int binarySize;
		private string formatedSize				= "";
		private float relevance;
		private string hotText					= "";
		private string subject					= "";
		private string sender					= "";
		private bool selected					= false;
		private string extension				= "";

		public Result()	{
		}
	}
}
