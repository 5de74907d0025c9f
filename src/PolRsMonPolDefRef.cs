/*
 * Mirrors PolRsIsrc field for field. It keeps its attributes as strings filled only by
 * LoadFromXml, and WriteXml writes them back under the polRsMonPolDefRef element name. Nested
 * elements are turned into child objects by ClassFactory on read and passed to childWriteXml on
 * write. Apart from the names, the metadata differs from PolRsIsrc only in the allowed TCl values.
 */
namespace Calranex.Aci {
	using System;
	using System.Text.RegularExpressions;
	using System.Xml;

public class PolRsMonPolDefRef : ManagedObject{
		/// <summary>
		/// No setter exists for any of these, so each stays null unless an attribute of the same
		/// name has been read.
		/// </summary>
		string childAction;
		string forceResolve;
		string lcOwn;
		string modTs;
		string rType;
		string state;
		string stateQual;
		string tCl;
		string tDn;
		string tType;

        public static string[] AccessPrivilege =  { "admin" };
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve","forceResolve", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
		/// <summary>
		/// The timestamp pattern allows hours 00 to 23 and days 00 to 31, and its offset part
		/// accepts only "+hh:mm", never a minus sign.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType","rType", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {"defaultValue","local","mo","service"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State","state", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual","stateQual", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// statsSubj appears here, while PolRsIsrc lists firmwareInternalSource in this position.
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl","tCl", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {"defaultValue","statsSubj","unspecified"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn","tDn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType","tType", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {"all","defaultValue","mo","name"}, new string[] {"0-4294967295"});

		/// <summary>
		/// Meta carries all twelve descriptors. Its second name matches the default element name
		/// passed at 309.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("PolRsMonPolDefRef", "polRsMonPolDefRef", "rsmonPolDefRef", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
		new string[] {},
		new string[] {"admin"},
		new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});

		private const uint FLD_MASK0 = 15u;

		public PolRsMonPolDefRef () {}

		/// <summary>
		/// SetParentManagedObject and AddManagedObject together attach the new object to pMo from
		/// both sides.
		/// </summary>
		public PolRsMonPolDefRef (ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
        /// <summary>
        /// Assigning 15 (binary 1111) sets the four lowest bits and clears all higher bits of
        /// dirtyMask0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}
		public string ForceResolve {
			get {
				return forceResolve;
			}
		}
		public string LcOwn {
			get {
				return lcOwn;
			}
		}
		public string ModTs {
			get {
				return modTs;
			}
		}
		public string RType {
			get {
				return rType;
			}
		}
		public string State {
			get {
				return state;
			}
		}
		public string StateQual {
			get {
				return stateQual;
			}
		}
		public string TCl {
			get {
				return tCl;
			}
		}
		public string TDn {
			get {
				return tDn;
			}
		}
		public string TType {
			get {
				return tType;
			}
		}

		/// <summary>
		/// The cast throws at run time if mo is not an AciBase, the element type that LoadFromXml
		/// also puts into child.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "polRsMonPolDefRef", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // The Dirty check covers the whole subtree: a clean object skips its children as well
            // as itself.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rType", rType);
            // If rn is empty but dn is set, the text after the last slash that lies outside square
            // brackets is written. For example, "p/q-[r/s]/t" yields "t", and "p/q-[r/s]" yields
            // "q-[r/s]". rn itself is left unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("stateQual", stateQual);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tType", tType);
            // childWriteXml receives the same option, so in Dirty mode each child makes its own
            // dirty check.
            childWriteXml(w, option);
            w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// This flag has to be captured while the reader is still on the element, since moving
			// onto an attribute makes IsEmptyElement false.
			bool _isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
			
			// Attributes are handled in document order, which matters for the rn case below.
			while(r.MoveToNextAttribute()) {
            try {
				switch (r.Name) {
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
	// An empty rn attribute is rebuilt from dn only if dn was read earlier in this loop or already
	// held a value.
	rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
				// An unlisted attribute name is passed through Utils.FirstCharUpper to form its
				// key. If Add throws, the catch at 394 assigns it by indexer instead.
				default:
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
            } catch {
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
			}
			// Returning here keeps an empty element, which has no closing tag, from consuming its
			// parent's following nodes.
			if (_isEmpty) return;			
			while(r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
				// The element name alone picks the class to build. The child is added to child
				// before it loads, so it stays in the list even if its load throws.
				AciBase _ChildTmp = ClassFactory.CreateObject(r.Name);
				child.Add(_ChildTmp);
				_ChildTmp.LoadFromXml(r, Acihandle);
			}
		}
		public string MakePDn() {
			// The text has no format items, so the fixed string relnholder is returned every time.
			return String.Format("relnholder");
		}
	}
}
