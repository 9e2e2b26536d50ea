/*
 * Carries the PreviewMode given to the constructor to event handlers, read-only through
 * Previewing.
 */
namespace CYRANIA.Controls.ViewerControl
{
	public class PreviewModeChangedEventArgs
	{
		private PreviewMode previewing;

		#region Custom code

        public PreviewModeChangedEventArgs(PreviewMode previewMode)
        {
            previewing = previewMode;
        }

        public PreviewMode Previewing
        {
            get 
            {
                return previewing;
            }
        }

		#endregion
	}
}
