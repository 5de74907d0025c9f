/*
 * Maps one polRsAeCtrlrL2InstPol element to ten string fields plus the inherited dn, rn and
 * status, and back again. LoadFromXml copies attributes verbatim, derives rn from dn when rn is
 * empty, stores unknown attributes in xtraProperty, and builds nested objects through
 * ClassFactory. WriteXml emits every field only when the option is All. In any other mode it
 * writes a bare element around its children, and in Dirty mode only if the object is dirty. No
 * setter exists, so the fields change only through LoadFromXml.
 */
using System;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
	public class PolRsAeCtrlrL2InstPol : ManagedObject {
		public static string[] AccessPrivilege = { "admin" };
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "l2InstPol", "unspecified" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint)0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
		public static readonly AciMoMeta Meta = new AciMoMeta("PolRsAeCtrlrL2InstPol", "polRsAeCtrlrL2InstPol", "rsaeCtrlrL2InstPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta }) { };
		public PolRsAeCtrlrL2InstPol() {}
		/// <summary>
		/// The order matters: the parent link is set on this object before it is appended to pMo's
		/// child list.
		/// </summary>
		public PolRsAeCtrlrL2InstPol(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		internal const uint FLD_MASK0 = 0xf;
		/// <summary>
		/// MarkDirty sets four bits (0xf), but WriteXml tests none of them, so marking only decides
		/// whether a Dirty write emits the element at all.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
		#pragma warning disable 649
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
		protected internal string ChildAction { get { return childAction;} }
		public string ForceResolve { get { return forceResolve;} }
		public string LcOwn { get { return lcOwn;} }
		public string ModTs { get { return modTs;} }
		public string RType { get { return rType;} }
		public string State { get { return state;} }
		public string StateQual { get { return stateQual;} }
		public string TCl { get { return tCl;} }
		public string TDn { get { return tDn;} }
		public string TType { get { return tType;} }
		#pragma warning restore 649
		/// <summary>
		/// This appends mo directly to the child list and does not call SetParentManagedObject on
		/// mo, unlike the parent constructor.
		/// </summary>
		public void AddChild(ManagedObject mo) { child.Add(mo); }
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
			WriteXml(w, "polRsAeCtrlrL2InstPol", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All){
			// A Dirty write of an unmarked object is skipped entirely, including its children.
			if( option == WriteXmlOption.Dirty && !IsDirty() ) return;
			w.WriteStartElement(localName);
			// Every attribute below is gated on All. A Dirty write of a marked object therefore
			// gives an attribute-less element holding only its children.
			if( option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if( option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if( option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
			if( option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if( option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if( option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
			// When rn is empty but dn is set, rn is everything after the last '/' outside
			// brackets. For example, dn "p/q/rsx" gives "rsx", and dn "p/rsx-[q/r]" gives
			// "rsx-[q/r]".
			if( option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
			if( option == WriteXmlOption.All) w.WriteAttributeString("state", state);
			if( option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
			if( option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if( option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
			if( option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
			if( option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
			// xtraProperty is never written, so attributes that LoadFromXml kept there do not
			// reappear in the output.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This is read first, because after MoveToNextAttribute the reader is on an attribute
			// and IsEmptyElement no longer refers to the element.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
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
					// The fallback sees dn only if the dn attribute was read before rn. Otherwise
					// dn is still unset and rn stays empty.
					rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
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
					// Unknown names are stored with their first character passed through
					// FirstCharUpper. If two names produce the same key, Add throws.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				} catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
			}
			// Without this return, a self-closing element would let r.Read() walk into sibling or
			// parent nodes.
			if (isEmptyElement) return;
			while (r.Read()){
				// Nested children return after their own end tag, so the first EndElement reached
				// here belongs to this element.
				if(r.NodeType == XmlNodeType.EndElement) return;
				if(r.NodeType != XmlNodeType.Element) continue;

				// The child's class is chosen by element name, and the child is added before it
				// loads, with the same handle passed down.
				AciBase obj = ClassFactory.CreateObject(r.Name);
				child.Add(obj);
				obj.LoadFromXml(r, Acihandle);
			}
		}
	public string MakePDn() {
		// The format has no placeholders, so this always returns the literal "relnholder",
		// whatever the object's fields are.
		return string.Format("relnholder");
	}
	}
}
