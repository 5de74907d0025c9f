/*
 * Holds one managed object whose state is a set of string attributes describing a target (tDn,
 * tCl, tType, state and related values), and moves it between XML and memory. LoadFromXml fills
 * the private fields from the element's attributes, stores unknown attributes in xtraProperty, and
 * builds child objects recursively through ClassFactory. WriteXml writes the same attributes back,
 * deriving rn from dn when rn is empty, and then writes the children. Static metadata records each
 * attribute's access mode, bounds and allowed values or pattern, plus the fixed rn "rspol".
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{

	public class AaaRsPol : ManagedObject
	{
		/// <summary>
		/// Each of these fields is assigned only in LoadFromXml, and the properties below expose
		/// them read-only, so their values come only from loading.
		/// </summary>
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tDn;
		private string tType;

		protected internal string ChildAction
		{
			get { return childAction; }
		}

		public string ForceResolve
		{
			get { return forceResolve; }
		}

		public string LcOwn
		{
			get { return lcOwn; }
		}
		public string ModTs
		{
			get { return modTs; }
		}
		public string RType
		{
			get { return rType; }
		}
		public string State
		{
			get { return state; }
		}
		public string StateQual
		{
			get { return stateQual; }
		}
		public string TCl
		{
			get { return tCl; }
		}
		public string TDn
		{
			get { return tDn; }
		}
		public string TType
		{
			get { return tType; }
		}


		#region Constructors
		public AaaRsPol()
		{
		}
				
		/// <summary>
		/// Links the new object to pMo in both directions: its parent is set first, then pMo
		/// registers it. pMo must not be null, or the AddManagedObject call throws.
		/// </summary>
		public AaaRsPol(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#endregion

		/// <summary>
		/// Add child managed object
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			// Appends to the child list only; unlike the parent constructor, it does not set mo's
			// parent.
			this.child.Add(mo);
		}

		#region XmlFormationOut
		/// <summary>
		/// Writes this object under the element name "aaaRsPol", the same XML name recorded in
		/// Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w , "aaaRsPol" , option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option, an object that is not dirty writes nothing at all, not even
			// an empty element, and its children are skipped with it.
			if(option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Under any option other than All, such as Dirty on a dirty object, every attribute
			// block is skipped, so only the bare element and its children's output are written.
			if(option == WriteXmlOption.All)
			{
				// Add the attribute for this managed object only when doing All option
				w.WriteAttributeString("childAction", this.childAction);
			}
			if(option == WriteXmlOption.All)
			{
				// Add the attribute for this managed object only when doing All option
				w.WriteAttributeString("dn", this.dn);
			}
			if(option == WriteXmlOption.All)
			{
				// Add the attribute for this managed object only when doing All option
				w.WriteAttributeString("forceResolve", this.forceResolve);
			}
			if(option == WriteXmlOption.All)
			{
				// Add the attribute for this managed object only when doing All option
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if(option == WriteXmlOption.All)
			{
				// Add the attribute for this managed object only when doing All option
				w.WriteAttributeString("modTs", this.modTs);
			}
			if(option == WriteXmlOption.All)
			{
				// Add the attribute for this managed object only when doing All option
				w.WriteAttributeString("rType", this.rType);
			}
			// When rn is empty but dn is set, rn is derived by removing everything up to the last
			// '/' outside square brackets. Group d counts open brackets, and the conditional fails
			// any match while one is still open. Example: dn "uni/tn-[a/b]/rspol" gives "rspol".
			if(option == WriteXmlOption.All)
			{
				// Add the attribute for this managed object only when doing All option
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if(option == WriteXmlOption.All)
			{
				// Add the attribute for this managed object only when doing All option
				w.WriteAttributeString("state", this.state);
			}
			if(option == WriteXmlOption.All)
			{
				// Add the attribute for this managed object only when doing All option
				w.WriteAttributeString("stateQual", this.stateQual);
			}
			if(option == WriteXmlOption.All)
			{
				// Add the attribute for this managed object only when doing All option
				w.WriteAttributeString("status", this.status);
			}
			if(option == WriteXmlOption.All)
			{
				// Add the attribute for this managed object only when doing All option
				w.WriteAttributeString("tCl", this.tCl);
			}
			if(option == WriteXmlOption.All)
			{
				// Add the attribute for this managed object only when doing All option
				w.WriteAttributeString("tDn", this.tDn);
			}
			if(option == WriteXmlOption.All)
			{
				// Add the attribute for this managed object only when doing All option
				w.WriteAttributeString("tType", this.tType);
			}
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion XmlFormationOut

		#region XmlFormationIn

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before the attribute loop moves the reader onto attributes, where
			// IsEmptyElement no longer describes the element itself.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "forceResolve":
							forceResolve = r.Value;
							break;
						case "lcOwn":
							lcOwn = r.Value;
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "rType":
							rType = r.Value;
							break;
						case "rn":
							// The dn fallback works only if the dn attribute came before rn.
							// Attributes are visited in document order, so an empty rn that comes
							// first finds dn unset and stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "state":
							state = r.Value;
							break;
						case "stateQual":
							stateQual = r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "tCl":
							tCl = r.Value;
							break;
						case "tDn":
							tDn = r.Value;
							break;
						case "tType":
							tType = r.Value;
							break;
						// Attributes this class does not know are kept under their name with the
						// first letter raised.
						default:
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Any exception thrown by a case, such as the Add in the default branch, is
					// swallowed. The value is then stored through the indexer under the raised
					// name, whichever attribute it was.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			//while attribute exists
			if (empty)
				return;
			// Each child's own LoadFromXml consumes that child through its end element, so the
			// next EndElement seen here is this element's own, which ends loading. Text,
			// whitespace and other non-element nodes are skipped.
			while (r.Read())
			{
				if(r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if(r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				// The child is created by element name and added to the list before it loads. It
				// receives the same handle.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}
		#endregion XmlFormationIn

		public override string MakeRn()
		{
			// Returns the fixed relative name; string.Format with no arguments returns its format
			// string unchanged.
			return string.Format("rspol");
		}

		public string MakePDn()
		{
			return string.Format("secRelnHolder");
		}


		#region GettersSetters
		/// <summary>
		/// Of the property metadata below, only StatusMeta and TDnMeta are declared ReadWrite, and
		/// every other property is ReadOnly. Dn, Rn and TDn pass the bounds 0 and 256, where the
		/// others pass null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });


		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });


		/// <summary>
		/// The pattern describes a four-digit year, month 01-12, day, 'T', hours 00-23, minutes and
		/// seconds. The three-digit fraction and the '+hh:mm' offset are optional. "defaultValue"
		/// and "never" are listed as well.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[] { "0-4294967295" });


		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });


		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });


		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });


		/// <summary>
		/// The pattern allows up to three comma-separated words from created, modified and deleted,
		/// for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"commPol", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });


		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });


		/// <summary>
		/// Sets bits 0 through 3, giving 0xF (15).
		/// </summary>
		const uint FLD_MASK0 = 0x0U | (1U << 0) | (1U << 1) | (1U << 2) | (1U << 3);

		public override void MarkDirty()
		{
			// Assigns the mask instead of OR-ing it in, so bits 0 to 3 are set and any other bits
			// in dirtyMask0 are cleared.
			dirtyMask0 = FLD_MASK0;
		}

		public static string[] AccessPrivilege = new string[] { "admin" };

		/// <summary>
		/// Ties the class name, the XML name "aaaRsPol" and rn "rspol" to the property metadata
		/// above. The access type is OutputOnly, and the privilege list, like AccessPrivilege,
		/// holds only "admin".
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("AaaRsPol", "aaaRsPol", "rspol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });
		#endregion GettersSetters
	}
}
