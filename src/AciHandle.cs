using System;

namespace Calranex.Aci {
	/// <summary>
	/// Handle that LoadFromXml hands on to every object it reads.
	/// </summary>
	public class AciHandle {

		/// <summary>
		/// Accept value when it is one of the first count entries of the comma list.
		/// </summary>
		public static void CheckString(string value, int count, string list) {
			if (Array.IndexOf(list.Split(new char[] {','}, count), value) < 0) {
				throw new ArgumentException(string.Format("{0} is not one of {1}", value, list));
			}
		}
	}
}
