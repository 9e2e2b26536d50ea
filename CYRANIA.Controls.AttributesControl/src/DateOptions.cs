/*
 * Enum of date choices; Unknown is listed first, so it is the default value.
 */
namespace CYRANIA.Controls.AttributesControl
{
   public enum DateOptions { Unknown, Week, Month, Year, Specific }
}
