/*
 * Carries the HighlightMode given to the constructor to event handlers, who read it through the
 * read-only CurrentHighlights property.
 */
namespace CYRANIA.Controls.ViewerControl
{
	public class HighlightModeChangedEventArgs
	{
		private HighlightMode currentHighlights;
		#region Custom code

        public HighlightModeChangedEventArgs(HighlightMode currentValue)
        {
            currentHighlights = currentValue;
        }

        public HighlightMode CurrentHighlights 
        {
            get 
            {
                return currentHighlights;
            }
        }

		#endregion
	}
}
