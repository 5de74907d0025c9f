/*
 * Holds one vnsRsDevPingToCDev managed object as string fields plus a 16-bit uid, and converts it
 * to and from an XML element. LoadFromXml fills the fields from attributes, keeps unknown or
 * unconvertible attributes in xtraProperty, and builds child objects through ClassFactory.
 * WriteXml writes them back, either in full or, with the Dirty option, only the attributes whose
 * bit is set in dirtyMask0. The TDn setter and MarkDirty are the members here that set those bits,
 * so a change must go through them before a Dirty write. Static AciPropertyMeta and AciMoMeta
 * fields describe each property for callers.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class VnsRsDevPingToCDev : ManagedObject
	{
		#region Public static properties

        /// <summary>
        /// The same privilege names appear in the AciMoMeta built at the end of the class, but the
        /// two arrays are separate objects, so editing one leaves the other unchanged.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "nw-svc-device" };

		#endregion

		#region Constructors and other overrides

		/// <summary>
		/// Leaves every string field null and uid zero; LoadFromXml or the TDn setter fill the
		/// object afterwards.
		/// </summary>
		public VnsRsDevPingToCDev()
		{
		}

		/// <summary>
		/// Links the object to its parent in both directions: first its own parent reference, then
		/// the parent's collection. AddManagedObject is called on pMo, so a null parent cannot be
		/// passed.
		/// </summary>
		public VnsRsDevPingToCDev(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		#endregion

		#region Dirty

		/// <summary>
		/// Sets all five dirty bits (0x1F): dn 0x01, rn 0x02, status 0x04, extra properties 0x08
		/// and tDn 0x10, so a later Dirty write emits each of those attributes.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		#endregion

		#region Properties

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

		public string MonPolDn
		{
			get { return monPolDn; }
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
			// ORs in only bit 0x10 and keeps the others, so after setting tDn on a clean object a
			// Dirty write emits tDn and no other masked attribute.
			set { dirtyMask0 |= FLD_MASK0_TDN; tDn = value; }
		}

		public string TType
		{
			get { return tType; }
		}

		public UInt16 Uid
		{
			get { return uid; }
		}

		#endregion

		#region AddChild

		/// <summary>
		/// Appends to the child list without setting the child's parent, unlike the constructor
		/// that takes a parent; childWriteXml later writes these children inside this element.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		#endregion

		#region Serialize/Deserialize

		/// <summary>
		/// The tag vnsRsDevPingToCDev is the same XML name given to Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "vnsRsDevPingToCDev", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
            // With the Dirty option a clean object writes nothing at all, not even an empty
            // element, so its children are skipped as well.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) { return; }

			w.WriteStartElement(localName);

			// Read-only attributes appear only under All; dn, rn, status, tDn and the extras also
			// appear under any other option except Dirty, and under Dirty only when their bit is
			// set.
			if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x01) != 0)) { w.WriteAttributeString("dn", this.dn); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("forceResolve", this.forceResolve); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", this.monPolDn); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("rType", this.rType); }
			// When rn is empty it is taken from dn by the regex, which drops everything up to the
			// last slash. For example, "a/b/rsdevPingToCDev" gives "rsdevPingToCDev".
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x02) != 0)) { w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("state", this.state); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("stateQual", this.stateQual); }
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x04) != 0)) { w.WriteAttributeString("status", this.status); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", this.tCl); }
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x10) != 0)) { w.WriteAttributeString("tDn", this.tDn); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("tType", this.tType); }
			// uid is skipped when xtraProperty already holds a "Uid" entry, which LoadFromXml
			// creates when the uid text fails to convert, e.g. "70000", beyond the 16-bit range;
			// the next line writes that entry, so the attribute is not written twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", XmlConvert.ToString(this.uid)); }
			// All extra properties share the single bit 0x08, so a Dirty write emits either every
			// one of them or none. Keys go back through Utils.FirstCharLower.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x08) != 0)) { foreach (var x in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(x), xtraProperty[x]); }

			// Children are written with the same option inside this element, before it is closed.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// The reader must sit on this object's start element; for a non-empty element the method
		/// returns with the reader on the matching end element.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read while the reader is still on the element itself, before it moves onto the
			// attributes.
			var isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction": childAction = r.Value; break;
						case "dn": dn = r.Value; break;
						case "forceResolve": forceResolve = r.Value; break;
						case "lcOwn": lcOwn = r.Value; break;
						case "modTs": modTs = r.Value; break;
						case "monPolDn": monPolDn = r.Value; break;
						case "rType": rType = r.Value; break;
						// rn is rebuilt from dn only when dn came earlier in the attribute order:
						// dn "uni/x/rsdevPingToCDev" followed by an empty rn gives
						// "rsdevPingToCDev", but an empty rn read before dn stays empty. The
						// balancing groups track square brackets, so a slash inside brackets is
						// not taken as the split point.
						case "rn": rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						case "state": state = r.Value; break;
						case "stateQual": stateQual = r.Value; break;
						case "status": status = r.Value; break;
						case "tCl": tCl = r.Value; break;
						case "tDn": tDn = r.Value; break;
						case "tType": tType = r.Value; break;
						// XmlConvert.ToUInt16 throws for text that is not a whole number from 0 to
						// 65535, which sends the value to the catch below.
						case "uid": uid = XmlConvert.ToUInt16(r.Value); break;
                        // Unknown attributes are stored under their name passed through
                        // Utils.FirstCharUpper, so that WriteXml can emit them again.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
					}
				}
				catch {
                    // An attribute whose handling throws keeps its raw text here; the indexer
                    // replaces any earlier entry with the same key instead of throwing again.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
			}
			// An empty element has no children and no end tag, so reading on would consume the
			// next sibling.
			if (isEmpty) { return; }
			// Each child element is built by ClassFactory from its tag name and loads its own
			// subtree, returning on its own end element, so this loop next meets a sibling or this
			// element's end. Text, comments and other node types are skipped.
			while (r.Read()) {
				switch (r.NodeType) {
					case XmlNodeType.EndElement: return;
					case XmlNodeType.Element:
						AciBase childObject = ClassFactory.CreateObject(r.Name);
						child.Add(childObject);
						childObject.LoadFromXml(r, Acihandle);
						break;
				}
			}
		}

		#endregion

		#region MakeRn

		/// <summary>
		/// Returns the fixed text "None" whatever the object holds; dn is not consulted.
		/// </summary>
		public string MakePDn()
		{
			string dn = string.Format("None");
            return dn;
		}

		#endregion

		#region private declarations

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
		private UInt16 uid;
		/// <summary>
		/// Bit 4 (0x10) belongs to tDn, and bits 0 to 3 to dn, rn, status and the extras, matching
		/// the tests in WriteXml; FLD_MASK0 combines all five into 0x1F.
		/// </summary>
		const UInt32 FLD_MASK0_TDN = (1 << 4);
		const UInt32 FLD_MASK0 = (1 << 0) | (1 << 1) | (1 << 2) | (1 << 3) | FLD_MASK0_TDN;

        /// <summary>
        /// Only TDnMeta and StatusMeta are marked ReadWrite; apart from dn, rn and the extras, tDn
        /// and status are the only attributes a Dirty write can send.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(UInt32?), default(UInt32?), "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null, new string[] { "defaultValue", "unspecified", "vnsCDev" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the class name, the XML tag used by WriteXml and the rn "rsdevPingToCDev" from the
        /// example above to the fourteen property descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsDevPingToCDev", "vnsRsDevPingToCDev", "rsdevPingToCDev", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "nw-svc-device" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta } );

		#endregion
	}
}
