/*
 * Read-only list of EnumWindowsItem objects; Add wraps each enumerated handle, and the indexer
 * casts stored items back.
 */
using System;
using System.Collections;

namespace CYRANIA.Shared
{
	/// <summary>
	/// Represents a collection of enumerated windows.
	/// </summary>
	public class EnumWindowsCollection : ReadOnlyCollectionBase
	{
		public void Add(IntPtr hWnd)
		{
			EnumWindowsItem ewItem = new EnumWindowsItem(hWnd) ; 
			InnerList.Add(ewItem);
		}


		public EnumWindowsItem this[int index]
		{
			get
			{
				return (EnumWindowsItem)InnerList[index];
			}
		}
	}

}
