/*
 * Declares a second parameterless callback type that also returns a StringCollection.
 */
using System.Collections.Specialized;

namespace CYRANIA.Controls.AttributesControl
{
    public delegate StringCollection FetchFoldernames();
}
