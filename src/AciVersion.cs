/*
 * Parses version strings of three shapes, such as 2.1(3.4), 2.1(3a) and 2.1(3), into major, minor,
 * mr and patch numbers, and orders versions by those fields in that sequence. A string matching
 * none of the shapes keeps its text, but all four numbers stay zero. The comparison operators all
 * go through the explicit IComparable.CompareTo.
 */
using System;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	/// <summary>
	/// Abstract base class used to compare model versions, only used internally
	/// </summary>
	public class AciVersion : IComparable {


		/// <summary>
		/// major
		/// </summary>
		private uint major;


		/// <summary>
		/// minor
		/// </summary>
		private uint minor;


		/// <summary>
		/// mr
		/// </summary>
		private uint mr;


		/// <summary>
		/// patch
		/// </summary>
		private uint patch;


		/// <summary>
		/// original version string
		/// </summary>
		private string version;

        public AciVersion(string version)
        {
			// Null or empty input is stored as an empty string, with every number left at zero.
			if (String.IsNullOrEmpty(version)) {
				this.version = String.Empty;	
				return;
			}
			
			this.version = version;
						
			// A has a dotted numeric patch, B has a single lowercase letter as patch, and C has no
			// patch at all.
			Regex versionFormatA = new Regex(@"^(?<major>[1-9][0-9]{0,2})\.(?<minor>(([0-9])|([1-9][0-9]{0,1})))\((?<mr>(([0-9])|([1-9][0-9]{0,2})))\.(?<patch>(([0-9])|([1-9][0-9]{0,4})))\)$");
			Regex versionFormatB = new Regex(@"^(?<major>[1-9][0-9]{0,2})\.(?<minor>(([0-9])|([1-9][0-9]{0,1})))\((?<mr>(([0-9])|([1-9][0-9]{0,2})))(?<patch>[a-z])\)$");
			Regex versionFormatC = new Regex(@"^(?<major>[1-9][0-9]{0,2})\.(?<minor>(([0-9])|([1-9][0-9]{0,1})))\((?<mr>(([0-9])|([1-9][0-9]{0,2})))\)$");

			Match match = versionFormatA.Match(version);
			if (match.Success) {
				major = Convert.ToUInt32(match.Groups["major"].Value);
				minor = Convert.ToUInt32(match.Groups["minor"].Value);
				// The numeric-patch shape raises mr by one, so "2.1(3.4)" gives mr 4 and patch 4,
				// and it sorts after "2.1(3z)", which has mr 3.
				mr = Convert.ToUInt32(match.Groups["mr"].Value)+1;
				patch = Convert.ToUInt32(match.Groups["patch"].Value);
				return;
			}

			match = versionFormatB.Match(version);
			if (match.Success) {
				major = Convert.ToUInt32(match.Groups["major"].Value);
				minor = Convert.ToUInt32(match.Groups["minor"].Value);
				mr = Convert.ToUInt32(match.Groups["mr"].Value);
				// The letter becomes its offset from 'a', so "2.1(3c)" gives patch 2.
				patch = match.Groups["patch"].Value[0] - (uint)'a';
				return;
			}

			// Patch stays zero here, so "2.1(3)" compares equal to "2.1(3a)".
			match = versionFormatC.Match(version);
			if (match.Success) {
				major = Convert.ToUInt32(match.Groups["major"].Value);
				minor = Convert.ToUInt32(match.Groups["minor"].Value);
				mr = Convert.ToUInt32(match.Groups["mr"].Value);
				return;
			}
        }


		public uint Major {
			get {
				return major;
			}
		}

		public uint Minor {
			get {
				return minor;
			}
		}

		public uint MR {
			get {
				return mr;
			}
		}

		public uint Patch {
			get {
				return patch;
			}
		}

		public string Version {
			get {
				return version;
			}
		}

		public override string ToString() {
			return version;
		}

		#region IComparable Members

		/// <summary>
		/// Should you need to compare to <see cref="AciVersion"/> objects. Pipe to the 
		/// static methods.
		/// </summary>
		int IComparable.CompareTo(object obj)
		{
			AciVersion cmp = obj as AciVersion;
			// A null or non-AciVersion argument makes this instance compare as greater.
			if(cmp==null) {
				return 1;
			}

			if(major != cmp.major) {
				// The unsigned difference wraps before the cast, so major 1 against 2 gives
				// uint.MaxValue, which becomes -1 as an int.
				return unchecked( (int)(major-cmp.major) );
			}

			if(minor != cmp.minor) {
				return unchecked( (int)(minor-cmp.minor) );
			}

			if(mr != cmp.mr) {
				return unchecked( (int)(mr-cmp.mr) );
			}

			return unchecked( (int)(patch-cmp.patch) );
		}

		
		public static bool operator<( AciVersion version1, AciVersion version2 ) {
			IComparable c = version1;
			return c.CompareTo(version2)<0;
		}

		public static bool operator>( AciVersion emp1, AciVersion emp2 ) {
			IComparable c = emp1;
			return c.CompareTo(emp2)>0;
		}

		public static bool operator<=( AciVersion emp1, AciVersion emp2 ) {
			IComparable c = emp1;
			return c.CompareTo(emp2)<=0;
		}

		public static bool operator>=( AciVersion emp1, AciVersion emp2 ) {
			IComparable c = emp1;
			return c.CompareTo(emp2)>=0;
		}
		#endregion
	}
}
