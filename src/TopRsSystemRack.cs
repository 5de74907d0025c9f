/*
 * Holds one managed object of class topRsSystemRack, named by its tDn string, as string fields in
 * a parent/child object tree. LoadFromXml copies an element's attributes into the fields, keeps
 * unrecognised ones in xtraProperty, then creates a child through ClassFactory for each nested
 * element and recurses into it. WriteXml emits the fields as attributes and passes the children to
 * childWriteXml. MakeRn builds the relative name from tDn, MakePDn returns a fixed parent name,
 * and the static metadata describes every property and registers the class.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Calranex.Aci;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
	/// <summary>
	/// The property fields are private with getter-only properties, so only the constructors and
	/// LoadFromXml set them.
	/// </summary>
	public class TopRsSystemRack:ManagedObject
	{
		public TopRsSystemRack() : base()
		{

		}
		/// <summary>
		/// Records pMo as parent and then adds this object to pMo's children; pMo must be non-null
		/// because it is dereferenced.
		/// </summary>
		public TopRsSystemRack(ManagedObject pMo):base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Also stores tDn, which MakeRn places between the brackets of the relative name.
		/// </summary>
		public TopRsSystemRack(ManagedObject pMo, string tDn):base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}
		#region Properties
		private string childAction;
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		private string forceResolve;
		public string ForceResolve
		{
			get
			{
				return forceResolve;
			}
		}
		private string lcOwn;
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}
		private string modTs;
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		private string rType;
		public string RType
		{
			get
			{
				return rType;
			}
		}
		private string state;
		public string State
		{
			get
			{
				return state;
			}
		}
		private string stateQual;
		public string StateQual
		{
			get
			{
				return stateQual;
			}
		}
		private string tCl;
		public string TCl
		{
			get
			{
				return tCl;
			}
		}
		private string tDn;
		public string TDn
		{
			get
			{
				return tDn;
			}
		}
		private string tType;
		public string TType
		{
			get
			{
				return tType;
			}
		}
		#endregion
		/// <summary>
		/// Binary 1111. MarkDirty writes it straight into dirtyMask0, so earlier bits are
		/// overwritten rather than combined.
		/// </summary>
		private const UInt32 FLD_MASK0 = 15u;
		private static Dictionary<string, int> propertyIndex;
		/// <summary>
		/// Adds to the base child list only; no parent link is set here, unlike the constructors.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Fixes the element name as topRsSystemRack for the overload below.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "topRsSystemRack", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Dirty mode skips a clean object entirely, children included.
			if(option == WriteXmlOption.Dirty && !this.IsDirty()) return;
			w.WriteStartElement(localName);
			// Each attribute is guarded by option == All, so Dirty mode writes a dirty object's
			// element with no attributes at all.
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("childAction", childAction);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("dn", this.dn);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("forceResolve", forceResolve);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("lcOwn", lcOwn);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("modTs", modTs);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("rType", rType);
			// For an empty rn with a non-empty dn, the depth-counting regex strips up to the last
			// slash outside brackets. For example, "sys/rssystemRack-[r/1]" becomes
			// "rssystemRack-[r/1]".
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):rn);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("state", state);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("stateQual", stateQual);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("status", status);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("tCl", tCl);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("tDn", tDn);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("tType", tType);
			    // Not inside the preceding if, so children are written whenever the dirty check
			    // passed, using the same option.
			    childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Taken before the attributes are visited, because the reader on an attribute node no
			// longer reports the element as empty.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// A separate try per attribute lets the loop continue after a failing attribute.
			while(r.MoveToNextAttribute())
			try{
			    switch(r.Name)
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
				    // The rn fallback needs dn set earlier in the same loop, so it works only when
				    // the dn attribute comes before rn.
				    rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
				default:
				    // Add throws on a key already present; the catch then assigns through the
				    // indexer, so the last value wins.
				    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				    break;
			    }
			}catch {
				// Any exception in the switch for this attribute, not only a duplicate key, stores
				// the value here under the FirstCharUpper name.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
			// Returns at once for a self-closing element, which has no content or end tag to read.
			if(isEmpty) return;
			while (r.Read())
			//end tag
			{
				// Returns at the first end tag at this level; non-element nodes are skipped.
				if(r.NodeType == System.Xml.XmlNodeType.EndElement)
				    return;
				else if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				// ClassFactory picks the child's class from its element name, and the child is
				// listed before it loads.
				AciBase cmo = ClassFactory.CreateObject(r.Name);
				this.child.Add(cmo);
				cmo.LoadFromXml(r, Acihandle);
			}
		}
		// Naming rule for TopRsSystemRack
		public override string MakeRn()
		{
		    // tDn "r1" gives "rssystemRack-[r1]"; this follows the same rssystemRack-{[TDn]}
		    // pattern given to Meta.
		    return string.Format("rssystemRack-[{0}]", tDn);
		}
		public string MakePDn()
		{
			// Always the constant "sys", independent of the object's state.
			return string.Format("sys");
		}
		public static string[] AccessPrivilege = {"admin"};
		// Property info
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		/// <summary>
		/// Accepts an ISO-like date-time with optional milliseconds and an optional +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
		/// <summary>
		/// Up to three comma-joined words from created, modified and deleted, such as
		/// "modified,deleted".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The list includes geoRack among its named values.
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "geoRack", "unspecified"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
		// Register info in ObjectMeta
		public static readonly AciMoMeta Meta = new AciMoMeta("TopRsSystemRack", "topRsSystemRack", "rssystemRack-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta} );
	}
}
