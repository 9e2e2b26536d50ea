/*
 * Declares a parameterless callback type that hands back a StringCollection when invoked.
 */
using System.Collections.Specialized;

namespace CYRANIA.Controls.AttributesControl
{
    public delegate StringCollection FetchAvailableFiletypes();
}
