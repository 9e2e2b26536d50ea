#region Using Directives

using System;

#endregion

namespace CYRANIA.Shared
{
    /// <summary>
    /// Holds only string constants naming item attributes, so the values rather than the field
    /// names are the keys that get matched. ATTRIBUTE_SIZE maps to "ascii_size" and
    /// ATTRIBUTE_TIME_ARCHIVE to "archive_time", so a key cannot be inferred from its field name.
    /// Because these are const, each value is copied into the code that uses it at compile time.
    /// Editing a string changes every lookup that uses it.
    /// </summary>
    internal class Attribute
    {

        #region Constants

        /// <summary>
        /// The name of the unique ID attribute.
        /// </summary>
        public const string ATTRIBUTE_UNIQUE = "unique";

        /// <summary>
        /// The name of the type attribute.
        /// </summary>
        public const string ATTRIBUTE_TYPE = "type";

        /// <summary>
        /// The name of the path attribute.
        /// </summary>
        public const string ATTRIBUTE_PATH = "path";

        /// <summary>
        /// The name of the modified time attribute.
        /// </summary>
        public const string ATTRIBUTE_TIME_MODIFIED = "modified_time";

        /// <summary>
        /// The name of the sender attribute.
        /// </summary>
        public const string ATTRIBUTE_SENDER = "sender";

        /// <summary>
        /// The name of the subject attribute.
        /// </summary>
        public const string ATTRIBUTE_SUBJECT = "subject";

        /// <summary>
        /// The name of the received time attribute.
        /// </summary>
        public const string ATTRIBUTE_TIME_RECEIVED = "received_time";

        /// <summary>
        /// The name of the size attribute.
        /// </summary>
        public const string ATTRIBUTE_SIZE = "ascii_size";

        /// <summary>
        /// The name of the filename attribute.
        /// </summary>
        public const string ATTRIBUTE_FILENAME = "filename";

        /// <summary>
        /// The name of the binary size attribute.
        /// </summary>
        public const string ATTRIBUTE_BINSIZE = "binary_size";

        /// <summary>
        /// The name of the file type attribute.
        /// </summary>
        public const string ATTRIBUTE_FILETYPE = "file_type";

        /// <summary>
        /// The name of the archived time attribute.
        /// </summary>
        public const string ATTRIBUTE_TIME_ARCHIVE = "archive_time";

        #endregion
    }
}
