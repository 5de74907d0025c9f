/*
 * Represents one vnsRsConnToFlt object in memory and converts it to and from XML. LoadFromXml
 * fills the fields from attributes, keeps unknown or unparseable attributes in xtraProperty, and
 * builds child objects through ClassFactory, recursing into each one. WriteXml does the reverse.
 * The bitmask in dirtyMask0 lets the Dirty option emit only the dn, rn, status, tDn and
 * extra-attribute groups whose bits are set. The TDn setter is the only member here that sets a
 * single bit, while MarkDirty sets all five at once.
 */
namespace Calranex.Aci {

using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

	public class VnsRsConnToFlt : ManagedObject {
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
		/// WriteXml tests this same bit as (1u &lt;&lt; 4). If one is changed without the other,
		/// the setter no longer controls whether tDn is written.
		/// </summary>
		private const uint FLD_MASK0_TDN = (1u << 4);
		/// <summary>
		/// In WriteXml, bit 0 guards dn, bit 1 rn, bit 2 status, bit 3 the xtraProperty loop and
		/// bit 4 tDn. This constant has all five set, value 0x1F.
		/// </summary>
		private const uint FLD_MASK0 = (1u << 0)|(1u << 1)|(1u << 2)|(1u << 3)|(1u << 4);

		private static Dictionary<string, int> propertyIndex = null;

		public VnsRsConnToFlt() { }
		/// <summary>
		/// Links the two objects both ways: this object records pMo as its parent, and pMo adds
		/// this object to its own collection. A null pMo throws NullReferenceException no later
		/// than the AddManagedObject call.
		/// </summary>
		public VnsRsConnToFlt(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Unlike the TDn setter, this replaces the mask instead of OR-ing into it. Setting every
		/// tracked bit makes the next Dirty write include all five attribute groups.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		public static string[] AccessPrivilege = { "admin", "nw-svc-policy" };

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
		"Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100, null, new string[]{}, new string[]{"0-4294967295"} );

		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta(
		"ForceResolve", "forceResolve", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "false", "no", "true", "yes" }, new string[]{"0-4294967295"} );

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
		"LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{"0-4294967295"} );

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
		"ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{"0-4294967295"} );

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
		"MonPolDn", "monPolDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100, null, new string[]{}, new string[]{"0-4294967295"} );

		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta(
		"RType", "rType", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "local", "mo", "service" }, new string[]{"0-4294967295"} );

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
		"Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100, null, new string[]{}, new string[]{"0-4294967295"} );

		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
		"State", "state", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[]{"0-4294967295"} );

		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta(
		"StateQual", "stateQual", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "default-target", "defaultValue", "mismatch-target", "none" }, new string[]{"0-4294967295"} );

		/// <summary>
		/// The pattern accepts up to three comma-joined words from created, modified and deleted,
		/// such as "created,modified". It also matches the empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
		"Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"} );

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
		"TCl", "tCl", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "actrlFlt", "defaultValue", "unspecified", "vzAFilterable", "vzERFltP", "vzFilter", "vzRFltP" }, new string[]{"0-4294967295"} );

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
		"TDn", "tDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0x0u, 0x100, null, new string[]{}, new string[]{"0-4294967295"} );

		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
		"TType", "tType", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "all", "defaultValue", "mo", "name" }, new string[]{"0-4294967295"} );

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
		"Uid", "uid", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );


		/// <summary>
		/// Lists fourteen property metas, one for each attribute WriteXml can emit except
		/// childAction and the extra properties, and repeats the two privileges in AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
		"VnsRsConnToFlt", "vnsRsConnToFlt", "rsConnToFlt", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{ "FaultCounts", "FaultInst", "HealthInst" }, new string[]{"admin", "nw-svc-policy" }, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});

		protected internal string ChildAction { get { return childAction; } }

		public string ForceResolve { get { return forceResolve; } }

		public string LcOwn { get { return lcOwn; } }

		public string ModTs { get { return modTs; } }

		public string MonPolDn { get { return monPolDn; } }

		public string RType { get { return rType; } }

		public string State { get { return state; } }

		public string StateQual { get { return stateQual; } }

		public string TCl { get { return tCl; } }
		
		/// <summary>
		/// This is the only settable property. The setter ORs bit 4 into the mask, so bits marked
		/// earlier are kept. Assigning the value it already holds still marks tDn dirty.
		/// </summary>
		public string TDn { 
			get { return this.tDn; }
			set { 
				dirtyMask0 |= FLD_MASK0_TDN;
				this.tDn = value; 
			}
		}

		public string TType { get { return tType; } }

		public ushort Uid { get { return uid; } }

		/// <summary>
		/// The cast throws InvalidCastException if mo is not an AciBase. Unlike the parent
		/// constructor, this does not give the child a parent link.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase)mo);
		}


		#region WriteXml
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "vnsRsConnToFlt", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With Dirty, a clean object writes nothing at all, neither its element nor its
			// children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Read-only attributes are written only with All. The five groups guarded by dirty
			// bits are written with any option except Dirty, and with Dirty only when their bit is
			// set.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 0)) != 0) w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", this.forceResolve);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("rType", this.rType);
			// With no rn, the last path segment of dn stands in. For example, dn "a/b/c" gives rn
			// "c" (the pattern strips up to the last slash).
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 1)) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("state", this.state);
			if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", this.stateQual);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 2)) != 0) w.WriteAttributeString("status", this.status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 4)) != 0) w.WriteAttributeString("tDn", this.tDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tType", this.tType);
			// If uid failed to parse on load, its raw text is stored in xtraProperty under "Uid",
			// and the loop below writes that entry. The typed value is skipped in that case so the
			// attribute is not written twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			// Bit 3 covers all extra properties as one group, so with Dirty either every one is
			// written or none is.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 3)) != 0) {
				foreach (string xtraP in this.xtraProperty.Keys) {
					w.WriteAttributeString(Utils.FirstCharLower(xtraP), xtraProperty[xtraP]);
				}
			}

			// Children are written inside this element before it closes, with the same option, so
			// Dirty filtering applies to each child on its own.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion WriteXml

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This is read before MoveToNextAttribute because IsEmptyElement is false on an
			// attribute node. Reading it later would make an empty element look as if it had
			// content.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// If any case throws, the catch stores the raw value in xtraProperty under the
				// capitalised name and overwrites any earlier entry. Examples are a uid of "70000"
				// overflowing ushort, or a second attribute mapping to an existing key so that Add
				// throws.
				try {
				switch (r.Name) {
				case "childAction" : this.childAction = r.Value;
					break;
				case "dn" : this.dn = r.Value;
					break;
				case "forceResolve" : this.forceResolve = r.Value;
					break;
				case "lcOwn" : this.lcOwn = r.Value;
					break;
				case "modTs" : this.modTs = r.Value;
					break;
				case "monPolDn" : this.monPolDn = r.Value;
					break;
				case "rType" : this.rType = r.Value;
					break;
				// The fallback works only if dn appeared earlier in the attribute list. Slashes
				// inside square brackets are not split points, so dn "x/y-[p/q]" with an empty rn
				// gives rn "y-[p/q]".
				case "rn" : this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "state" : this.state = r.Value;
					break;
				case "stateQual" : this.stateQual = r.Value;
					break;
				case "status" : this.status = r.Value;
					break;
				case "tCl" : this.tCl = r.Value;
					break;
				// This assigns the field directly rather than through TDn, so loading leaves the
				// dirty mask unchanged.
				case "tDn" : this.tDn = r.Value;
					break;
				case "tType" : this.tType = r.Value;
					break;
				// A value outside 0 to 65535, or one that is not numeric, throws here and goes to
				// xtraProperty under "Uid". The uid field then keeps its previous value.
				case "uid" : this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
					break;
				default:
					// Add throws on a duplicate key, for example when "foo" and "Foo" both become
					// "Foo". The catch then overwrites the entry with the later value.
					this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				} catch { this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
			}
			// An empty element has no children or end tag to read. Returning here leaves the
			// reader on its last attribute for the caller to advance.
			if (empty) {
				return;
			}

			// Relies on each child's LoadFromXml reading through that child's own end tag, so the
			// first EndElement seen here is this element's. Text, comments and other node types
			// are skipped.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				AciBase child = (AciBase)Calranex.Aci.ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Returns the fixed text "None" whatever dn holds. string.Format with no arguments and no
		/// braces returns the text unchanged.
		/// </summary>
		public string MakePDn() {
			string dn = string.Format("None");
			return dn;
		}
	}
}
