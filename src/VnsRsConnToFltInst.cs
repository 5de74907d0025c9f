/*
 * Holds a read-only view of a vnsRsConnToFltInst object. LoadFromXml fills its fields from
 * attributes, keeps unknown or failing ones in xtraProperty, and builds children through
 * ClassFactory. WriteXml turns the object back into XML, but only the All option writes
 * attributes, and entries in xtraProperty are never written back. No property here has a setter,
 * so within this class the dirty mask changes only through MarkDirty.
 */
namespace Calranex.Aci {

using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

	public class VnsRsConnToFltInst : ManagedObject {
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
		/// <summary>
		/// Four bits, value 0x0F. There is no tDn bit, because tDn has no setter here, and this
		/// class's WriteXml tests none of these bits.
		/// </summary>
		private const uint FLD_MASK0 = (1u << 0)|(1u << 1)|(1u << 2)|(1u << 3);

		private static Dictionary<string, int> propertyIndex = null;

		public VnsRsConnToFltInst() { }
		/// <summary>
		/// Links the two objects both ways: this object records pMo as its parent, and pMo adds it
		/// to its children. A null pMo throws NullReferenceException no later than the
		/// AddManagedObject call.
		/// </summary>
		public VnsRsConnToFltInst(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// This class's WriteXml tests no individual bits, so the mask can only affect output
		/// through the IsDirty check when the option is Dirty.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		public static string[] AccessPrivilege = { "admin", "nw-svc-device", "nw-svc-policy" };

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

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
		"Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"} );

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
		"TCl", "tCl", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "actrlFlt", "defaultValue", "unspecified", "vzAFilterable", "vzERFltP", "vzFilter", "vzRFltP" }, new string[]{"0-4294967295"} );

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
		"TDn", "tDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0x0u, 0x100, null, new string[]{}, new string[]{"0-4294967295"} );

		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
		"TType", "tType", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "all", "defaultValue", "mo", "name" }, new string[]{"0-4294967295"} );


		/// <summary>
		/// Marked OutputOnly, with thirteen property metas: the same set as VnsRsConnToFlt without
		/// Uid. The three privileges match AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
		"VnsRsConnToFltInst", "vnsRsConnToFltInst", "rsConnToFltInst", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ "FaultCounts", "FaultInst", "HealthInst" }, new string[]{"admin", "nw-svc-device", "nw-svc-policy" }, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});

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
		/// Read-only. LoadFromXml is the only code here that assigns tDn.
		/// </summary>
		public string TDn { get { return tDn; } }

		public string TType { get { return tType; } }

		/// <summary>
		/// The cast throws InvalidCastException if mo is not an AciBase. No parent link is set,
		/// unlike in the parent constructor.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase)mo);
		}


		#region WriteXml
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "vnsRsConnToFltInst", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With Dirty, a clean object writes nothing. A dirty one still gets an element with no
			// attributes, because every attribute below requires All.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Each attribute is written only under All, so with any other option the element holds
			// only its child elements.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", this.forceResolve);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("rType", this.rType);
			// Uses the same fallback as the loader: slashes inside square brackets are not split
			// points, so dn "x/y-[p/q]" with no rn writes rn "y-[p/q]".
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("state", this.state);
			if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", this.stateQual);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tType", this.tType);

			// Children are always handed the same option, so with Dirty each child decides on its
			// own whether to write itself, even when this element has no attributes.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion WriteXml

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This is captured before MoveToNextAttribute, because IsEmptyElement reads false on
			// an attribute node.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// If any case throws, the raw value is stored in xtraProperty under the
				// capitalised name through the indexer, which overwrites an existing entry instead
				// of throwing again.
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
				// dn must come earlier among the attributes for the fallback to apply. Otherwise
				// dn is not yet set and an empty rn is stored as it was read.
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
				case "tDn" : this.tDn = r.Value;
					break;
				case "tType" : this.tType = r.Value;
					break;
				default:
					// Add throws if the capitalised name is already a key. The catch then replaces
					// the entry with this later value.
					this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				} catch { this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
			}
			// An empty element has no children or end tag, so reading further here would consume
			// the caller's next node.
			if (empty) {
				return;
			}

			// Relies on each child's LoadFromXml reading through the child's own end tag, so the
			// first EndElement seen here closes this element. Nodes that are not elements are
			// skipped.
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
		/// Returns the fixed text "None" regardless of dn. string.Format with no arguments returns
		/// the literal unchanged.
		/// </summary>
		public string MakePDn() {
			string dn = string.Format("None");
			return dn;
		}
	}
}
