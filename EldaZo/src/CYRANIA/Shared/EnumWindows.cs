/*
 * Collects window handles with the user32 enumerators. Each GetWindows overload replaces Items
 * with a new collection, then user32 calls WindowEnum for every top-level window, or for every
 * child of the given parent. WindowEnum hands each handle to OnWindowEnum, which adds it. An
 * override can filter handles, and returning false stops the enumeration.
 */
using System;
using System.Runtime.InteropServices; 

namespace CYRANIA.Shared
{
	/// <summary>
	/// Provides helper methods for working with windows
	/// </summary>
	public class EnumWindows
	{
		public EnumWindowsCollection Items
		{
			get
			{
				return items;
			}
		}
        	
		public void GetWindows()
		{
			items = new EnumWindowsCollection();
			UnManagedMethods.EnumWindows(new EnumWindowsProc(this.WindowEnum), 0);
		}

		public void GetWindows(IntPtr hWndParent)
		{
			items = new EnumWindowsCollection();
			UnManagedMethods.EnumChildWindows(hWndParent, new EnumWindowsProc(this.WindowEnum), 0);
		}

		/// <summary>
		/// Maps the bool to the int that user32 expects: nonzero continues the enumeration and 0
		/// stops it.
		/// </summary>
		private int WindowEnum(IntPtr hWnd , int lParam)
		{
			if (OnWindowEnum(hWnd))
				return 1 ; 

			return 0 ; 
		} 

		protected virtual bool OnWindowEnum(IntPtr hWnd)
		{
			// Add to collection.
			items.Add(hWnd);
			return true;
		}

		private class UnManagedMethods
		{
			[DllImport("user32")]
			public static extern int EnumWindows(EnumWindowsProc lpEnumFunc, int lParam);
			[DllImport("user32")]
			public static extern int EnumChildWindows(IntPtr hWndParent, EnumWindowsProc lpEnumFunc, int lParam); 
		}

		private delegate int EnumWindowsProc(IntPtr hwnd, int lParam);

		// private fields.
		private EnumWindowsCollection			items		= null;
	}
}
