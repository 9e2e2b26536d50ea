/*
 * Enum of size choices; Unknown is first, so it is the zero default.
 */
namespace CYRANIA.Controls.AttributesControl
{
   public enum SizeOptions { Unknown, Small, Medium, Large, SpecificAtLeast, SpecificAtMost }
}
