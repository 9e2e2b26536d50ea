/*
 * Adapts interop search results to the IResult and IResultSet interfaces. ResultSet.Get wraps the
 * i-th interop result in a new Result and passes on its hot-text length. Each Result property
 * reads through to the wrapped object on every access by casting it to IPEResult, so peResult must
 * be assigned before any property is read.
 */
using System;
using CYRANIA.Controls.ResultListControl;

namespace PE.EldaZo
{
	public class Result : IResult
	{
		private const int HOTTEXT_DEFAULT_LENGTH = 400;
		private int hotTextLength = HOTTEXT_DEFAULT_LENGTH;
        /// <summary>
        /// Assigned by ResultSet.Get. A Result built through its constructor alone has null here,
        /// and its getters throw until this is set.
        /// </summary>
        internal TelviRel.Interop.PEResult peResult = null;

        public int HotTextLength { set { hotTextLength = value; } }
		/// <summary>
		/// The current length, 400 by default, is passed to GetHotText on every read.
		/// </summary>
		public string HotText { get { return ((TelviRel.Interop.IPEResult)peResult).GetHotText(hotTextLength);}}
		public string DisplayName { get{return ((TelviRel.Interop.IPEResult)peResult).DisplayName;}}
		public string Folder{get{return ((TelviRel.Interop.IPEResult)peResult).Folder;}}
		public float Relevance{get{return ((TelviRel.Interop.IPEResult)peResult).Relevance;}}
		public string FullName{get{return ((TelviRel.Interop.IPEResult)peResult).FullName;}}
		/// <summary>
		/// Converts by numeric value, so the interop document types and ResultDocumentType must
		/// have corresponding values.
		/// </summary>
		public ResultDocumentType DocumentType{get{return (ResultDocumentType)((TelviRel.Interop.IPEResult)peResult).DocumentType;}}
		public int BinarySize{get{return ((TelviRel.Interop.IPEResult)peResult).BinarySize;}}
		public string DisplayFolder{get{return ((TelviRel.Interop.IPEResult)peResult).DisplayFolder;}}
		public string FormatedBinarySize{get{return ((TelviRel.Interop.IPEResult)peResult).FormatedBinarySize;}}
		/// <summary>
		/// Maps to the interop FormatedSize, just as AsciiSize reads Size and ReceivedTime reads
		/// DisplayTime.
		/// </summary>
		public string FormatedAsciiSize{get{return ((TelviRel.Interop.IPEResult)peResult).FormatedSize;}}
		public string Filename{get{return ((TelviRel.Interop.IPEResult)peResult).Filename;}}
		public DateTime ReceivedTime{get{return ((TelviRel.Interop.IPEResult)peResult).DisplayTime;}}
		public DateTime ModifiedTime{get{return ((TelviRel.Interop.IPEResult)peResult).ModifiedTime;}}
		public int AsciiSize {get{return ((TelviRel.Interop.IPEResult)peResult).Size;}}
		public string Extension{get{return ((TelviRel.Interop.IPEResult)peResult).FileType;}}
		public string Subject{get{return ((TelviRel.Interop.IPEResult)peResult).Subject;}}
		public string Sender{get{return ((TelviRel.Interop.IPEResult)peResult).Sender;}}
		public string OutlookProfile{get{return ((TelviRel.Interop.IPEResult)peResult).OutlookProfile;}}

		public Result()
		{
		}
	}

	public class ResultSet : IResultSet
	{
		private const int HOTTEXT_DEFAULT_LENGTH = 400;
		private int hotTextLength = HOTTEXT_DEFAULT_LENGTH;
        internal TelviRel.Interop.PEResultSet PeResults = null;

		public int Count{get{return ((TelviRel.Interop.IPEResultSet)PeResults).Count;}}
		/// <summary>
		/// Copied into each Result when Get creates it, so a later change affects only results
		/// fetched afterwards.
		/// </summary>
		public int HotTextLength {set {hotTextLength = value;}}

		/// <summary>
		/// Builds a fresh wrapper on every call, so two calls with the same index return distinct
		/// Result objects.
		/// </summary>
		public IResult Get(int i)
		{
			Result res = new PE.EldaZo.Result();
			res.HotTextLength = hotTextLength;
			res.peResult = (TelviRel.Interop.PEResult)((TelviRel.Interop.IPEResultSet)PeResults).get(i);
			return (IResult)res;
		}

        public ResultSet()
        {
        }
	}
}
