/*
 * Reads and writes the XML form of a relation object that points at a target through tDn.
 * LoadFromXml fills the private fields from attributes, sends unrecognised names to xtraProperty,
 * and loads each nested element through ClassFactory. WriteXml writes the fields back as
 * attributes, then the children. The fields are assigned only in LoadFromXml, and the static metas
 * record names, access and enumerated values for each property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	public class VnsRsGraphInstanceMeta : ManagedObject
	{
		public VnsRsGraphInstanceMeta() : base() {
		}
		/// <summary>
		/// This constructor registers the object with its parent immediately; pMo is dereferenced,
		/// so a null parent throws.
		/// </summary>
		public VnsRsGraphInstanceMeta (ManagedObject pMo) : this() {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject (this);
		}
		/// <summary>
		/// This repeats the privilege list passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = {"admin","nw-svc-device","nw-svc-policy"};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null, new string[] {} , new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve","forceResolve",typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"defaultValue","false","no","true","yes"} , new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"} , new string[] {"0-4294967295"});
		/// <summary>
		/// A modTs value is expected to be a date, "T", a time with an optional millisecond part
		/// and an optional +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"} , new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType","rType",typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"defaultValue","local","mo","service"} , new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null, new string[] {} , new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State","state",typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"} , new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual","stateQual",typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"default-target","defaultValue","mismatch-target","none"} , new string[] {"0-4294967295"});
		/// <summary>
		/// Only Status and TDn are ReadWrite; every other property is ReadOnly. Status takes at
		/// most three comma-separated words from created, modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {} , new string[] {"0-4294967295"});
		/// <summary>
		/// TCl here lists vnsAbsGraph among its enumerated values, where the other relation class
		/// lists vnsLDevCtx.
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl","tCl",typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"defaultValue","unspecified","vnsAbsGraph"} , new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn","tDn",typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256,null, new string[] {} , new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType","tType",typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"all","defaultValue","mo","name"} , new string[] {"0-4294967295"});
		/// <summary>
		/// This bundles all twelve property metas with the class, element and rn names for lookups
		/// that go by type.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsGraphInstanceMeta","vnsRsGraphInstanceMeta","rsGraphInstanceMeta", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin","nw-svc-device","nw-svc-policy"}, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta} );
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
		private static Dictionary<string,int> propertyIndex;
		/// <summary>
		/// The new modifier shadows the base member so that reads return the value parsed into this
		/// class's own field.
		/// </summary>
		protected internal new string ChildAction {
			get { return childAction;}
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
		private const UInt32 FLD_MASK0 = (UInt32)(0xf);
		/// <summary>
		/// Any earlier dirty bits are overwritten with FLD_MASK0 rather than combined with it.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 =  FLD_MASK0;}
		/// <summary>
		/// The child is appended as given, with no parent link set and no duplicate check.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w,"vnsRsGraphInstanceMeta",option);
		}
		/// <summary>
		/// An object that is not dirty, under Dirty, is skipped entirely, children included.
		/// Otherwise the attributes are written only under All, while the children always receive
		/// the same option.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
			// When rn is empty, dn is cut after its last slash that lies outside square brackets.
			// The balancing group d counts open brackets and (?(d)(?!)) rejects a cut inside them,
			// so "x/y[p/q]" yields "y[p/q]"; a dn without any slash is returned whole.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
			if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
			// Children must follow the attributes, because an attribute cannot be written after
			// child content.
			childWriteXml(w,option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This is taken before the attribute loop, since IsEmptyElement reports false once the
			// reader is positioned on an attribute.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
				switch(r.Name) {
				case "childAction" :
					childAction = r.Value;
					break;
				case "dn" :
					dn = r.Value;
					break;
				case "forceResolve" :
					forceResolve = r.Value;
					break;
				case "lcOwn" :
					lcOwn = r.Value;
					break;
				case "modTs" :
					modTs = r.Value;
					break;
				case "rType" :
					rType = r.Value;
					break;
				case "rn" :
					// This derivation works only when the dn attribute came earlier in the
					// element; otherwise dn is still unset and rn is kept empty.
					rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): r.Value;
					break;
				case "state" :
					state = r.Value;
					break;
				case "stateQual" :
					stateQual = r.Value;
					break;
				case "status" :
					status = r.Value;
					break;
				case "tCl" :
					tCl = r.Value;
					break;
				case "tDn" :
					tDn = r.Value;
					break;
				case "tType" :
					tType = r.Value;
					break;
				// Unrecognised attributes go into xtraProperty under the key that
				// Utils.FirstCharUpper produces.
				default :
					xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
					break;
				}
				} catch {
				// Reached when anything in the switch throws, for example Add failing on an
				// existing key; the indexer then stores or overwrites that entry.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing tag ends here, since it has no end tag to stop the loop below.
			if (empty) { return; }
			// Nested loads consume their own end tags, so the first EndElement reached belongs to
			// this element. Other non-element nodes are ignored.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) { return; }
				if (r.NodeType != XmlNodeType.Element) { continue; }
				// The child is listed before its LoadFromXml runs, so a load that throws still
				// leaves it in the list.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r,Acihandle);
			}
		}
		/// <summary>
		/// The format string has no placeholders, so the literal "None" comes back unchanged every
		/// time.
		/// </summary>
		public string MakePDn() {
			return string.Format("None"
				);
		}
		
	}
}
