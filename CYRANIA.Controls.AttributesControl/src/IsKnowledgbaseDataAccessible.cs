/*
 * Declares a parameterless callback type that returns a bool to its caller.
 */
namespace CYRANIA.Controls.AttributesControl
{
   public delegate bool IsKnowledgbaseDataAccessible();
}
