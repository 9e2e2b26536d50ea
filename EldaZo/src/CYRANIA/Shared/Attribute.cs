/*
 * Groups attribute key strings as compile-time constants; const members are implicitly static, so
 * callers read them as Attribute.ATTRIBUTE_PATH without an instance. The empty constructor adds
 * nothing, and being internal the class is visible only inside its assembly.
 */
namespace CYRANIA.Shared
{
	internal class Attribute
	{
		public const string ATTRIBUTE_UNIQUE = "unique";
		public const string ATTRIBUTE_TYPE = "type";
		public const string ATTRIBUTE_PATH = "path";
		public const string ATTRIBUTE_TIME_MODIFIED = "modified_time";
		public const string ATTRIBUTE_SENDER = "sender";
		public const string ATTRIBUTE_SUBJECT = "subject";
		public const string ATTRIBUTE_TIME_RECEIVED = "received_time";
		public const string ATTRIBUTE_SIZE = "ascii_size";
		public const string ATTRIBUTE_FILENAME = "filename";
		public const string ATTRIBUTE_BINSIZE = "binary_size";
		public const string ATTRIBUTE_FILETYPE = "file_type";
		public const string ATTRIBUTE_TIME_ARCHIVE = "archive_time";

		public Attribute()
		{
		}
	}
}
