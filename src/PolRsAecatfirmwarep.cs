/*
 * Maps one polRsAecatfirmwarep element to ten string fields plus the inherited dn, rn and status.
 * LoadFromXml reads them verbatim from attributes, fills rn from dn when rn is blank, puts
 * unrecognised attributes into xtraProperty, and creates child objects by element name. WriteXml
 * writes the fields back only for the All option. For other options only the children are wrapped,
 * and for Dirty only if the object is dirty. Nothing but LoadFromXml assigns the fields, since
 * every property is get-only.
 */
using System;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
	public class PolRsAecatfirmwarep : ManagedObject {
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
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "firmwareCatFwP", "unspecified" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint)0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
		public static readonly AciMoMeta Meta = new AciMoMeta("PolRsAecatfirmwarep", "polRsAecatfirmwarep", "rsaecatfirmwarep", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta }) { };
		public PolRsAecatfirmwarep() {}
		/// <summary>
		/// pMo becomes this object's parent first, and then this object is appended to pMo's
		/// children.
		/// </summary>
		public PolRsAecatfirmwarep(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		internal const uint FLD_MASK0 = 0xf;
		/// <summary>
		/// The mask 0xf is set in full, yet no attribute write below checks a bit, so it only gates
		/// whether Dirty mode writes the element.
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
		/// mo goes straight into the child list, and its parent is not set here.
		/// </summary>
		public void AddChild(ManagedObject mo) { child.Add(mo); }
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
			WriteXml(w, "polRsAecatfirmwarep", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All){
			// If the option is Dirty and the object is not dirty, no element and no children are
			// written.
			if( option == WriteXmlOption.Dirty && !IsDirty() ) return;
			w.WriteStartElement(localName);
			// Only the All option writes attributes, so Dirty or any other value produces an
			// element with children but no attributes.
			if( option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if( option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if( option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
			if( option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if( option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if( option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
			// A blank rn is rebuilt from dn by dropping everything up to the last '/' that is not
			// inside [ ]. For example, "m/n/rsy" becomes "rsy".
			if( option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
			if( option == WriteXmlOption.All) w.WriteAttributeString("state", state);
			if( option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
			if( option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if( option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
			if( option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
			if( option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
			// Entries in xtraProperty are not emitted, so extra attributes read in are lost on
			// write.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before moving through attributes, because on an attribute node
			// IsEmptyElement is false.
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
					// The fallback works only when dn preceded rn in the element. If rn comes
					// first, dn is still unset and the empty value is kept.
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
					// The key is the attribute name after FirstCharUpper. A second name mapping to
					// an existing key makes Add throw.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				} catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
			}
			// An empty element has no child nodes, and continuing would read past its end.
			if (isEmptyElement) return;
			while (r.Read()){
				// Children consume their own closing tags, so the first EndElement seen here is
				// this element's.
				if(r.NodeType == XmlNodeType.EndElement) return;
				if(r.NodeType != XmlNodeType.Element) continue;

				// ClassFactory picks the type from the element name, and the child is listed
				// before loading its own attributes and descendants with the same handle.
				AciBase obj = ClassFactory.CreateObject(r.Name);
				child.Add(obj);
				obj.LoadFromXml(r, Acihandle);
			}
		}
	public string MakePDn() {
		// With no placeholders in the format, the result is always the fixed text "relnholder",
		// independent of any field.
		return string.Format("relnholder");
	}
	}
}
