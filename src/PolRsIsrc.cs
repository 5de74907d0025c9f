/*
 * Holds one XML element's attributes as string fields, along with static metadata that gives each
 * attribute's allowed values and access type. LoadFromXml fills the fields from the reader's
 * attributes and puts any unrecognised ones into xtraProperty. It then builds a child object for
 * each nested element through ClassFactory. WriteXml goes the other way: it emits the attributes
 * and hands the children to childWriteXml. No field has a setter, so within this class LoadFromXml
 * is the only code that fills them.
 */
namespace Calranex.Aci {
	using System;
	using System.Text.RegularExpressions;
	using System.Xml;

public class PolRsIsrc : ManagedObject{
		/// <summary>
		/// Each of these stays null until LoadFromXml meets an attribute with the same name.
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
		/// <summary>
		/// Of the twelve descriptors, only StatusMeta and TDnMeta are ReadWrite. DnMeta, RnMeta and
		/// TDnMeta pass 0 and 256 where the others pass null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve","forceResolve", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern takes a four-digit year, a month from 01 to 12, a day from 00 to 31, and a
		/// time of day with an optional three-digit fraction. The optional offset can only begin
		/// with a plus sign.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType","rType", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {"defaultValue","local","mo","service"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State","state", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual","stateQual", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] {"0-4294967295"});
		/// <summary>
		/// Every part of this pattern is optional, so "created,modified", "deleted" and an empty
		/// string all fit it.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl","tCl", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {"defaultValue","firmwareInternalSource","unspecified"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn","tDn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType","tType", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {"all","defaultValue","mo","name"}, new string[] {"0-4294967295"});

		/// <summary>
		/// The second name, polRsIsrc, is the element name that WriteXml uses by default.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("PolRsIsrc", "polRsIsrc", "rsisrc", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
		new string[] {},
		new string[] {"admin"},
		new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});

		private const uint FLD_MASK0 = 15u;

		public PolRsIsrc () {}

		/// <summary>
		/// Links this object and its parent in both directions at construction; the parameterless
		/// constructor leaves the object unattached.
		/// </summary>
		public PolRsIsrc (ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
        /// <summary>
        /// FLD_MASK0 is 15, binary 1111. Because the mask is assigned rather than ORed in, exactly
        /// the low four bits end up set and any other bits in dirtyMask0 are cleared.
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

		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "polRsIsrc", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, an object for which IsDirty is false writes nothing at all, not even
            // its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute is guarded by the All test, so any other option, including Dirty on
            // a dirty object, writes the element and its children but no attributes.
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
            // When rn is empty and dn is not, the regex uses the d balancing group to track
            // bracket depth and strips everything up to the last slash outside square brackets.
            // For example, dn "a/b/c-[x/y]" gives "c-[x/y]", because the slash inside the brackets
            // fails the empty-depth test. The derived value is only written, not stored in rn.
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
            // Children come after all attributes because XmlWriter cannot add attributes to an
            // element once content has been written inside it.
            childWriteXml(w, option);
            w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// IsEmptyElement has to be read before MoveToNextAttribute, because once the reader
			// sits on an attribute it reports false.
			bool _isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
			
			while(r.MoveToNextAttribute()) {
            // The try covers the whole switch. If anything throws, for example Add because the key
            // is already present, the catch stores the value by indexer instead, so a repeated
            // unknown attribute keeps its last value.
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
	// This fallback depends on attribute order. If rn comes before dn, an empty rn stays empty
	// unless dn already held a value.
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
				default:
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
            } catch {
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
			}
			// A self-closing element has no end tag, so without this return the loop below would
			// read on into the parent's remaining nodes.
			if (_isEmpty) return;			
			// The first EndElement met is taken as this element's closing tag, and non-element
			// nodes such as text are skipped. This works only if each child's LoadFromXml consumes
			// up to its own end tag, as this method does.
			while(r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase _ChildTmp = ClassFactory.CreateObject(r.Name);
				child.Add(_ChildTmp);
				_ChildTmp.LoadFromXml(r, Acihandle);
			}
		}
		public string MakePDn() {
			// String.Format with no placeholders returns its text unchanged, so this always yields
			// relnholder.
			return String.Format("relnholder");
		}
	}
}
