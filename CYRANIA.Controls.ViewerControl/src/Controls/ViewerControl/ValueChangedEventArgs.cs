/*
 * Carries the page number NavigationControl sends when it raises OnValueChanged, read-only as
 * CurrentValue.
 */
namespace CYRANIA.Controls.ViewerControl
{
	public class ValueChangedEventArgs 
	{
		private int currentValue;

		#region Custom code

        public ValueChangedEventArgs(int currentValue)
        {
            this.currentValue = currentValue;
        }

        public int CurrentValue 
        {
            get {return currentValue;}
        }
		#endregion
	}
}
