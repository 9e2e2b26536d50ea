/*
 * Holds a list of accepted key strings and a validity flag that starts false. SetOemKey clears the
 * flag and sets it only when a stored key equals the given one exactly. Check returns the flag.
 */
using System;

namespace CYRANIA.Licensing
{
	internal class OemLicense
	{
		private System.Collections.ArrayList	oemKeyList;
		private bool							oemValid;

		internal void AddOemKey(string key)
		{
			oemKeyList.Add(key);
		}

		internal bool Check()
		{
			return oemValid;
		}

		internal OemLicense()
		{
			oemKeyList = new System.Collections.ArrayList();
			oemValid = false;
		}

        public bool SetOemKey(string key)
		{
			oemValid = false;
			// if valid KEY, then check license
			for(int i = 0; i < oemKeyList.Count; i++)
			{
				string tmpKey = (string)oemKeyList[i];
				if(tmpKey.Equals(key))
				{
					oemValid = true;
					break;
				}
			}
			return oemValid;
		}
	}
}
