/*
 * Defines two read-only relationship objects, each keyed by a target distinguished name held in
 * tDn, that hang under a parent ManagedObject and round-trip through XML. A constructor given a
 * parent links the object both ways before any XML work. WriteXml emits the element with thirteen
 * attributes and then recurses into children through childWriteXml. LoadFromXml fills the same
 * fields from an XmlReader and builds nested children by element name through ClassFactory. MakeRn
 * builds the relative name from tDn, and the static meta fields describe each attribute's access
 * type, allowed values and the naming pattern.
 */
using Calranex.Aci;

using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary>
	/// Holds one rsgraphDef relationship whose identity is tDn. Its fields have no setters, so
	/// values come only from the tDn constructor or from LoadFromXml.
	/// </summary>
	public class FvRsGraphDef : ManagedObject
	{
		public FvRsGraphDef() {}

		/// <summary>
		/// Sets this object's parent and then adds it to the parent's children. A null pMo fails at
		/// the AddManagedObject call at the latest.
		/// </summary>
		public FvRsGraphDef(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Same as the parent-only constructor, but also stores the naming value tDn that MakeRn
		/// later wraps in brackets.
		/// </summary>
		public FvRsGraphDef(ManagedObject pMo, string tDn)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}

		/// <summary>
		/// Replaces dirtyMask0 with FLD_MASK0 rather than combining with any bits already set, so
		/// the dirty state is whatever that constant sets.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// protected internal, unlike the other getters, so it is visible only inside this assembly
		/// and to subclasses.
		/// </summary>
		protected internal string ChildAction
		{
			get {
				return this.childAction;
			}
		}

		public string ForceResolve
		{
			get {
				return this.forceResolve;
			}
		}

		public string LcOwn
		{
			get {
				return this.lcOwn;
			}
		}

		public string ModTs
		{
			get {
				return this.modTs;
			}
		}

		public string RType
		{
			get {
				return this.rType;
			}
		}

		public string State
		{
			get {
				return this.state;
			}
		}

		public string StateQual
		{
			get {
				return this.stateQual;
			}
		}

		public string TCl
		{
			get {
				return this.tCl;
			}
		}

		/// <summary>
		/// The naming property; MakeRn and the rsgraphDef-{[TDn]} pattern in Meta both build the
		/// relative name from it.
		/// </summary>
		public string TDn
		{
			get {
				return this.tDn;
			}
		}

		public string TType
		{
			get {
				return this.tType;
			}
		}


		/// <summary>
		/// The cast means mo must derive from AciBase, or an InvalidCastException is thrown before
		/// anything is added.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fvRsGraphDef", option);
		}
		/// <summary>
		/// Every attribute is gated on WriteXmlOption.All. Any other option writes only the bare
		/// element and its children, and Dirty on a clean object writes nothing, not even the
		/// children.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if(option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			if(option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", this.forceResolve);
			if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			if(option == WriteXmlOption.All) w.WriteAttributeString("rType", this.rType);
			// When rn is empty but dn is known, rn is taken from dn. The regex greedily matches a
			// prefix whose square brackets balance, ending at a slash, so it removes everything up
			// to the last slash outside brackets. Example: dn
			// "uni/tn-a/ap-b/epg-c/rsgraphDef-[uni/tn-a/x]" gives "rsgraphDef-[uni/tn-a/x]"; the
			// slashes inside the brackets are kept.
			if(option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("state", this.state);
			if(option == WriteXmlOption.All) w.WriteAttributeString("stateQual", this.stateQual);
			if(option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
			if(option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
			if(option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("tType", this.tType);
			// Children are written inside this element, after all attributes, so the closing tag
			// must come after this call.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader on this object's start element. On return the reader is on this
		/// element's end tag, or still on its attributes if the element was empty.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving to attributes, because IsEmptyElement no longer describes the
			// element once the reader sits on an attribute node.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
			{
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
						case "rType":
							this.rType = r.Value;
							break;
						case "rn":
							// The fallback reads this.dn, so it only works if the dn attribute
							// came earlier in the same element. Otherwise rn stays as the empty
							// value read.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
					default:
							// Attributes without a field of their own are kept in xtraProperty
							// under the name passed through Utils.FirstCharUpper. If any step
							// throws, the catch below stores the raw value through the indexer
							// instead.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
			}
			// An empty element has no children and no end tag, so reading further would consume
			// the parent's following nodes.
			if(empty) return;
			while (r.Read())
			{
				// Each child's own LoadFromXml consumes its subtree up to its own end tag. The
				// first EndElement seen here therefore belongs to this element.
				if(r.NodeType == XmlNodeType.EndElement) return;
				if(r.NodeType != XmlNodeType.Element) continue;
				// The element name chooses the class, and the result must derive from AciBase or
				// the cast throws.
				AciBase a = (AciBase)ClassFactory.CreateObject(r.Name);
				// The child is added before it loads, so if its load throws partway, it is already
				// in the list.
				child.Add(a);
				a.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Example: tDn "uni/tn-a/x" gives "rsgraphDef-[uni/tn-a/x]"; the brackets let the rn regex
		/// keep slashes inside the target intact.
		/// </summary>
		public override string MakeRn()
		{
			return string.Format(@"rsgraphDef-[{0}]", this.tDn);
		}

		/// <summary>
		/// Always returns the literal text "None", whatever the object's state.
		/// </summary>
		public string MakePDn()
		{
			return string.Format(@"None");		
		}

		public static string[] AccessPrivilege = new string[] { "admin", "tenant-epg", "tenant-network-profile" };

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		/// <summary>
		/// The ModTs pattern accepts a date, a T, a time with optional three-digit fraction and an
		/// optional +hh:mm offset. The listed values include "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Status is the only ReadWrite property here. Its pattern allows up to three
		/// comma-separated words from created, modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vzGraphCont" }, new string[] { "0-4294967295" });

		/// <summary>
		/// AccessType.Naming marks tDn as the value that builds the relative name, limited to 0 to
		/// 256 characters.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Meta ties together the class name, the XML element name, the naming pattern and all
		/// twelve property metas. dn and rn have metas but childAction does not.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvRsGraphDef", "fvRsGraphDef", "rsgraphDef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin", "tenant-epg", "tenant-network-profile" }, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta});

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
		/// <summary>
		/// Set as the whole dirty mask by MarkDirty.
		/// </summary>
		private const uint FLD_MASK0 = (uint)15;
		/// <summary>
		/// Numbers the thirteen XML attribute names from 1, in the same order WriteXml emits them.
		/// </summary>
		private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>() {
			{"childAction", 1},
			{"dn", 2},
			{"forceResolve", 3},
			{"lcOwn", 4},
			{"modTs", 5},
			{"rType", 6},
			{"rn", 7},
			{"state", 8},
			{"stateQual", 9},
			{"status", 10},
			{"tCl", 11},
			{"tDn", 12},
			{"tType", 13},
		};
	}

	/// <summary>
	/// Same structure and XML handling as FvRsGraphDef, for an rshyper relationship. It differs in
	/// its element name, rn prefix, allowed tCl values and one entry in Meta.
	/// </summary>
	public class FvRsHyper : ManagedObject
	{
		public FvRsHyper() {}

		public FvRsHyper(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Links to the parent as the other constructor does, then stores tDn, the value MakeRn
		/// wraps as rshyper-[tDn].
		/// </summary>
		public FvRsHyper(ManagedObject pMo, string tDn)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}

		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 instead of adding bits to it.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction
		{
			get {
				return this.childAction;
			}
		}

		public string ForceResolve
		{
			get {
				return this.forceResolve;
			}
		}

		public string LcOwn
		{
			get {
				return this.lcOwn;
			}
		}

		public string ModTs
		{
			get {
				return this.modTs;
			}
		}

		public string RType
		{
			get {
				return this.rType;
			}
		}

		public string State
		{
			get {
				return this.state;
			}
		}

		public string StateQual
		{
			get {
				return this.stateQual;
			}
		}

		public string TCl
		{
			get {
				return this.tCl;
			}
		}

		public string TDn
		{
			get {
				return this.tDn;
			}
		}

		public string TType
		{
			get {
				return this.tType;
			}
		}


		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fvRsHyper", option);
		}
		/// <summary>
		/// Only WriteXmlOption.All writes attributes. With Dirty on a clean object, neither the
		/// element nor its children are written.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if(option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			if(option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", this.forceResolve);
			if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			if(option == WriteXmlOption.All) w.WriteAttributeString("rType", this.rType);
			// Empty rn with a known dn takes everything after the last slash outside square
			// brackets. Example: "uni/x/rshyper-[comp/prov-a/h]" gives "rshyper-[comp/prov-a/h]".
			if(option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("state", this.state);
			if(option == WriteXmlOption.All) w.WriteAttributeString("stateQual", this.stateQual);
			if(option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
			if(option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
			if(option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("tType", this.tType);
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		/// <summary>
		/// Reads attributes first, then child elements until this element's end tag. Unknown
		/// attributes go to xtraProperty, falling back to its indexer if adding throws.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
			{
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
						case "rType":
							this.rType = r.Value;
							break;
						case "rn":
							// Uses this.dn, so the fallback only applies when dn appeared before
							// rn in the element.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
					default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
			}
			if(empty) return;
			while (r.Read())
			{
				// Child loads consume their own end tags, so this EndElement closes the current
				// element.
				if(r.NodeType == XmlNodeType.EndElement) return;
				if(r.NodeType != XmlNodeType.Element) continue;
				AciBase a = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(a);
				a.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Example: tDn "comp/prov-a/h" gives "rshyper-[comp/prov-a/h]".
		/// </summary>
		public override string MakeRn()
		{
			return string.Format(@"rshyper-[{0}]", this.tDn);
		}

		public string MakePDn()
		{
			return string.Format(@"None");		
		}

		public static string[] AccessPrivilege = new string[] { "admin", "tenant-epg", "tenant-network-profile" };

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// Unlike FvRsGraphDef, the tCl values here include "compHv" instead of "vzGraphCont".
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "compHv", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Same layout as FvRsGraphDef's Meta, with the naming pattern rshyper-{[TDn]}. The sixth
		/// argument lists "FvReportingNode" where FvRsGraphDef's is empty.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvRsHyper", "fvRsHyper", "rshyper-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FvReportingNode"}, new string[] { "admin", "tenant-epg", "tenant-network-profile" }, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta});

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
		/// <summary>
		/// Written whole into dirtyMask0 by MarkDirty.
		/// </summary>
		private const uint FLD_MASK0 = (uint)15;
		/// <summary>
		/// Numbers the thirteen attribute names from 1, in the order WriteXml writes them.
		/// </summary>
		private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>() {
			{"childAction", 1},
			{"dn", 2},
			{"forceResolve", 3},
			{"lcOwn", 4},
			{"modTs", 5},
			{"rType", 6},
			{"rn", 7},
			{"state", 8},
			{"stateQual", 9},
			{"status", 10},
			{"tCl", 11},
			{"tDn", 12},
			{"tType", 13},
		};
	}
}
