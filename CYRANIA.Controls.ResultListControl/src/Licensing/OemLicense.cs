using System;
using System.Collections;

namespace CYRANIA.Licensing {
	internal class OemLicense {
	
		private ArrayList oemKeyList;
		private bool oemValid;

		internal void AddOemKey(string key) {
			oemKeyList.Add(key);
		}
		
		internal bool Check() {
			return oemValid;
		}
		
		internal OemLicense() {
			oemKeyList = new ArrayList();
			oemValid = false;
		}
		
		/// <summary>
		/// Each call clears the flag first, so only the most recent key counts. A null key never
		/// matches.
		/// </summary>
		public bool SetOemKey(string key) {
			oemValid = false;
			for (int i = 0; i < oemKeyList.Count; i++) {
				string ki = (string)oemKeyList[i];
				if (ki.Equals(key)) {
					oemValid = true;
					break;
				}
			}
			return oemValid;
		}
	}
}
