using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
	/// <summary>
	/// Base class for Class objects.
	/// </summary>
	public class ManagedObject : AciBase {
		protected string dn;
		protected string rn;
		protected string status;
		protected ManagedObject parentManagedObject;


		/// <summary>
		/// One bit per field below. Setters only OR bits in, even when the value is unchanged, and
		/// only MarkClean clears them.
		/// </summary>
		protected uint dirtyMask0 = 0;		
		protected const uint FLD_MASK0_DN = 1<<0;
		protected const uint FLD_MASK0_RN = 1<<1;
		protected const uint FLD_MASK0_STATUS = 1<<2;
		protected const uint FLD_MASK0_XTRAPROPERTY = 1<<3;


		/// <summary>
		/// Constructor
		/// </summary>
		public ManagedObject() {
		}


		/// <summary>
		/// Add a child object.
		/// </summary>
		/// <param name='mo'>
		/// <see cref="ManagedObject"/>
		/// </param>
		public void AddManagedObject(ManagedObject mo) {
			child.Add(mo);
		}



		public override void MarkClean() {
			// Clears this object first and then every descendant.
			dirtyMask0 = 0;
			childMarkClean();
		}


		public override bool IsDirty() {
			return (
				dirtyMask0!=0||
				false ||
				childIsDirty()
			);
		}


		///<summary>
		///Represents the Dn property.
		///Distinguished Name
		///</summary>
		public virtual string Dn {
			get {
				return dn;
			}

			set {
				dirtyMask0 |= FLD_MASK0_DN;
				dn=value;
			}
		}


		public virtual string MakeRn() {
			return null;
		}


		///<summary>
		///Represents the Rn property.
		///Relative Name
		///</summary>
		public virtual string Rn {
			get {
				// The getter returns MakeRn(), not the stored rn; in this base class that is
				// always null.
				return MakeRn();
			}

			set {
				dirtyMask0 |= FLD_MASK0_RN;
				rn=value;
			}
		}


		///<summary>
		///Represents the Status property.
		///Deletion Status
		///</summary>
		[RegularExpression(@"^((created|modified|deleted),){0,2}(created|modified|deleted){0,1}$")]
		public virtual string Status {
			get {
				return status;
			}

			// This setter does not apply the pattern above. It is checked only where validation is
			// run on the object.
			set {
				dirtyMask0 |= FLD_MASK0_STATUS;
				status=value;
			}
		}


		/// <summary>
		/// Get the parent managed object on parentDn.
		/// </summary>
		/// <returns>
		/// <see cref="ManagedObject"/>
		/// </returns>
		public ManagedObject GetParentManagedObject() {
			return parentManagedObject;
		}


		/// <summary>
		/// Set the parent managed object on parentDn.
		/// </summary>
		public void SetParentManagedObject(ManagedObject mo) {
			parentManagedObject = mo;
		}


		/// <summary>
		/// Xtra attributes
		/// </summary>
		protected Dictionary<string, string> xtraProperty = new Dictionary<string, string>();


		///<summary>
		///Represents the XtraProperty property.
		///adds additional properties to a managed object
		///</summary>
		public virtual Dictionary<string, string> XtraProperty {
			get {
				return xtraProperty;
			}

			// Only replacing the dictionary marks it dirty; adding or changing entries through the
			// getter does not.
			set {
				dirtyMask0 |= FLD_MASK0_XTRAPROPERTY;
				xtraProperty = value;
			}
		}


		/// <summary>
		/// The class name, then name=value for each public property of T that holds a string or
		/// a primitive value.
		/// </summary>
		protected static string toStringDetail<T>(T mo) {
			// Uses the static type T, so an object passed as its base type lists only the base's
			// properties. Null values are appended as empty text.
			var sb = new System.Text.StringBuilder(typeof(T).Name);
			foreach (var p in typeof(T).GetProperties()) {
				if (p.PropertyType == typeof(string) || p.PropertyType.IsPrimitive)
					sb.Append(' ').Append(p.Name).Append('=').Append(p.GetValue(mo));
			}
			return sb.ToString();
		}
	}
}
