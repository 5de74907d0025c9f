/*
 * Represents a relation object whose target is named by tDn. It is filled from XML by LoadFromXml
 * and written back by WriteXml in either full or dirty-only form, while static metadata describes
 * each property and the class. LoadFromXml stores known attributes in private fields, keeps
 * unknown or unconvertible ones in xtraProperty, and then builds child objects recursively through
 * ClassFactory. WriteXml reverses this, and under the Dirty option it consults dirtyMask0, which
 * the TDn setter and MarkDirty update.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using System.Linq;
using System.Runtime.Serialization.Json;

using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci
{
	public class InfraRsDomP : ManagedObject
	{
		public InfraRsDomP() {
		}

		/// <summary>
		/// Links both ways: this object records pMo as its parent, and pMo lists this object as a
		/// child.
		/// </summary>
		public InfraRsDomP(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Sets TDn through the property rather than the field, so the tDn dirty bit is raised and
		/// a later Dirty write includes it.
		/// </summary>
		public InfraRsDomP(ManagedObject pMo, string tDn) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.TDn = tDn;
		}

		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tDn;
		private string tType;
		private ushort uid;

		/// <summary>
		/// Dirty bits as WriteXml tests them: 1 dn, 2 rn, 4 status, 8 extra properties, 16 tDn; 31
		/// is all five together.
		/// </summary>
		private const uint FLD_MASK0_TDN = 16u;
		private const uint FLD_MASK0 = 31u;

		public override void MarkDirty ()
		{
			// Assigns rather than ORs, so every tracked bit is set and a Dirty write then emits
			// dn, rn, status, tDn and all extra properties.
			this.dirtyMask0 = FLD_MASK0;
		}
		protected internal string ChildAction { get { return this.childAction; } }
		public string ForceResolve { get { return this.forceResolve; } }
		public string LcOwn { get { return this.lcOwn; } }
		public string ModTs { get { return this.modTs; } }
		public string MonPolDn { get { return this.monPolDn; } }
		public string RType { get { return this.rType; } }
		public string State { get { return this.state; } }
		public string StateQual { get { return this.stateQual; } }
		public string TCl { get { return this.tCl; } }
		public string TDn {
			get {
				return this.tDn;
			}
			// Only this property has a setter in the class; the OR keeps bits raised earlier for
			// other attributes.
			set {
				this.dirtyMask0 |= FLD_MASK0_TDN;
				this.tDn = value;
			}
		}
		public string TType { get { return this.tType; } }
		public ushort Uid { get { return this.uid; } }

		/// <summary>
		/// Holds the same three privileges as the Meta declaration below.
		/// </summary>
		public static string[] AccessPrivilege = {
			"access-connectivity-l1",
			"access-connectivity-l2",
			"admin"
		};

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[] { }, new string[] { "0-4294967295" }) ;
		
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta ("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","false", "no", "true", "yes"}, new string[] { "0-4294967295" }) ;
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" }) ;
		
		/// <summary>
		/// Accepts year-month-day, then T and hour:minute:second, with an optional three-digit
		/// fraction and optional +hh:mm offset; the listed value "never" is also allowed.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never"}, new string[] { "0-4294967295" }) ;
		
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta ("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[] { }, new string[] { "0-4294967295" }) ;
		
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta ("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","local", "mo", "service"}, new string[] { "0-4294967295" }) ;
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[] { }, new string[] { "0-4294967295" }) ;
		
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta ("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","formed", "invalid-target", "missing-target", "unformed"}, new string[] { "0-4294967295" }) ;
		
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta ("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target","defaultValue", "mismatch-target", "none"}, new string[] { "0-4294967295" }) ;
		
		/// <summary>
		/// Pattern allows up to three comma-separated words from created, modified and deleted,
		/// e.g. "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }) ;
		
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta ("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","infraADomP", "l2extDomDef", "l2extDomP", "l3extDomDef", "l3extDomP", "physDomP", "unspecified", "vmmDomP", "vmmDomPDef"}, new string[] { "0-4294967295" }) ;
		
		/// <summary>
		/// Naming access matches the rn template in Meta, where TDn fills the brackets.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta ("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint)0, 256, null, new string[] { }, new string[] { "0-4294967295" }) ;
		
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta ("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all","defaultValue", "mo", "name"}, new string[] { "0-4294967295" }) ;
		
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta ("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		

		/// <summary>
		/// Add a child to the object
		/// </summary>
		/// <param name="mo">
		/// Child managed object
		/// </param>
		public void AddChild(ManagedObject mo) 
		{
			// Only appends to this object's child list; unlike the parent-taking constructors,
			// mo's parent link is not set. A mo that is not an AciBase makes the cast throw.
			this.child.Add ((AciBase)mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml (w, "infraRsDomP", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A clean object under Dirty writes nothing, so its children are skipped too even if
			// they are dirty.
			if (option == WriteXmlOption.Dirty && !this.IsDirty ()) {
				return;
			}
			w.WriteStartElement (localName);
			// Read-only attributes are written only in a full dump, never in a Dirty one.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)(1)) != 0u) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("forceResolve", this.forceResolve);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("monPolDn", this.monPolDn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rType", this.rType);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)(2)) != 0u) {
				// With rn empty, the regex removes the longest prefix ending in a '/' outside
				// square brackets; balancing group d tracks bracket depth. Example: dn
				// "a/b/rsdomP-[c/d]" gives "rsdomP-[c/d]", since the slash inside brackets is
				// skipped.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("state", this.state);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("stateQual", this.stateQual);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)(4)) != 0u) {
				w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tCl", this.tCl);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TDN) != 0u) {
				w.WriteAttributeString("tDn", this.tDn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tType", this.tType);
			}
			// When uid failed to parse on load, its raw text sits in xtraProperty under "Uid" and
			// is written by the loop below, so the attribute appears once.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			}
			// Keys were stored with a capitalised first letter on load; lowering it restores the
			// XML attribute name.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
				foreach (var key in xtraProperty.Keys) {
					w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			// Children are written inside this element after its attributes, each with the same
			// option.
			this.childWriteXml (w, option);
			w.WriteEndElement ();
		}
		private void childWriteXml(XmlWriter w, WriteXmlOption option)
		{
			foreach (var i in child) {
				i.WriteXml (w, option);
			}
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving to attributes, because IsEmptyElement is false once the reader
			// sits on an attribute node.
			var IsEmpty_r = r.IsEmptyElement;
			this.SetHandle (Acihandle);
			while (r.MoveToNextAttribute()) {
				// A failed uid conversion (non-numeric, or above 65535 such as "70000") or a
				// repeated unknown attribute lands in the catch, which stores or overwrites the
				// raw value in xtraProperty.
				try {
				switch (r.Name) {
					case "childAction":
						this.childAction = r.Value;
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "forceResolve":
						this.forceResolve = r.Value;
						break;
					case "lcOwn":
						this.lcOwn = r.Value;
						break;
					case "modTs":
						this.modTs = r.Value;
						break;
					case "monPolDn":
						this.monPolDn = r.Value;
						break;
					case "rType":
						this.rType = r.Value;
						break;
					case "rn":
						// The dn fallback works only if dn came earlier in the attribute order;
						// otherwise an empty rn stays empty.
						this.rn = string.IsNullOrEmpty (r.Value) && !string.IsNullOrEmpty (this.dn) ? System.Text.RegularExpressions.Regex.Replace (this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "state":
						this.state = r.Value;
						break;
					case "stateQual":
						this.stateQual = r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					case "tCl":
						this.tCl = r.Value;
						break;
					case "tDn":
						this.tDn = r.Value;
						break;
					case "tType":
						this.tType = r.Value;
						break;
					case "uid":
						this.uid = XmlConvert.ToUInt16 (r.Value);
						break;
					default:
						xtraProperty.Add (Utils.FirstCharUpper (r.Name), r.Value);
						break;
				}
				} catch {
					xtraProperty[Utils.FirstCharUpper (r.Name)] = r.Value;
				}
			}
			if (IsEmpty_r) {
				return;
			}
			// Each child element is built from its tag name, added, and then consumes its own
			// subtree, so the next EndElement seen here is this element's own. Text and whitespace
			// nodes are skipped.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				var ch = (AciBase)ClassFactory.CreateObject (r.Name);
				this.child.Add (ch);
				ch.LoadFromXml (r, Acihandle);
			}
		}
		public override string MakeRn()
		{
			// tDn "a/b" gives "rsdomP-[a/b]"; a null tDn gives "rsdomP-[]".
			return string.Format("rsdomP-[{0}]", this.tDn);
		}

		public string MakePDn()
		{
			// Returns the fixed text "None" and does not depend on any field.
			return string.Format ("None");
		}

		/// <summary>
		/// Gives the class name, XML tag, rn template, access type, three related class names, the
		/// same privileges as AccessPrivilege, and every property's metadata; Dn, Rn and Status
		/// refer to the inherited dn, rn and status fields.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"InfraRsDomP", "infraRsDomP", "rsdomP-{[TDn]}",
			_VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,
			new string[] { "FaultCounts", "FaultInst", "HealthInst" },
			new string[] { "access-connectivity-l1", "access-connectivity-l2", "admin" },
			new[] {
				DnMeta,
				ForceResolveMeta,
				LcOwnMeta,
				ModTsMeta,
				MonPolDnMeta,
				RTypeMeta,
				RnMeta,
				StateMeta,
				StateQualMeta,
				StatusMeta,
				TClMeta,
				TDnMeta,
				TTypeMeta,
				UidMeta
			}
			);
	}
}
