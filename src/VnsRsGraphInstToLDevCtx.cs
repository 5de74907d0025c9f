/*
 * Converts one relation element between XML and a ManagedObject. LoadFromXml copies each attribute
 * into a private string field or into xtraProperty, then builds every nested element through
 * ClassFactory and loads it recursively. WriteXml emits the same fields as attributes, followed by
 * the children. The private fields have getters only and are assigned only in LoadFromXml. The
 * static meta fields describe each property, and Meta groups them for the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	public class VnsRsGraphInstToLDevCtx : ManagedObject
	{
		public VnsRsGraphInstToLDevCtx() : base() {
		}
		/// <summary>
		/// Links both ways: the parent is recorded on this object and this object is added to the
		/// parent, so pMo must not be null.
		/// </summary>
		public VnsRsGraphInstToLDevCtx (ManagedObject pMo) : this() {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject (this);
		}
		/// <summary>
		/// These are the same three privileges that Meta receives as its privilege list.
		/// </summary>
		public static string[] AccessPrivilege = {"admin","nw-svc-device","nw-svc-policy"};
		/// <summary>
		/// Each property meta pairs the C# name with the XML attribute name. The first string array
		/// lists the property's enumerated values and is empty for free text.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null, new string[] {} , new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve","forceResolve",typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"defaultValue","false","no","true","yes"} , new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"} , new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern accepts a four-digit year, month, day, "T", then hour:minute:second, an
		/// optional three-digit fraction and an optional +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"} , new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType","rType",typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"defaultValue","local","mo","service"} , new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null, new string[] {} , new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State","state",typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"} , new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual","stateQual",typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"default-target","defaultValue","mismatch-target","none"} , new string[] {"0-4294967295"});
		/// <summary>
		/// Status and TDn are the only ReadWrite properties. The status pattern allows up to three
		/// comma-separated words, for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {} , new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl","tCl",typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"defaultValue","unspecified","vnsLDevCtx"} , new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn","tDn",typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256,null, new string[] {} , new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType","tType",typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"all","defaultValue","mo","name"} , new string[] {"0-4294967295"});
		/// <summary>
		/// Meta ties the class name, the element name that WriteXml uses and the rn text to the
		/// property metas above, in alphabetical XML-name order.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsGraphInstToLDevCtx","vnsRsGraphInstToLDevCtx","rsGraphInstToLDevCtx", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin","nw-svc-device","nw-svc-policy"}, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta} );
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
		/// The new modifier hides the inherited ChildAction, so this class returns its own field,
		/// which is filled from the childAction attribute.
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
		/// This assigns rather than ORs, so any bits already in dirtyMask0 are replaced by
		/// FLD_MASK0.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 =  FLD_MASK0;}
		/// <summary>
		/// Unlike the pMo constructor, this only appends: it does not set the child's parent or
		/// check for duplicates.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}
		/// <summary>
		/// Delegates with the fixed element name; a caller needing a different tag uses the
		/// overload below.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w,"vnsRsGraphInstToLDevCtx",option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With Dirty, a clean object writes nothing, not even its children. A dirty one writes
			// the element without attributes, because each attribute line requires All, but it
			// still passes Dirty on to childWriteXml.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Attributes are written in this fixed order. LoadFromXml matches them by name, so the
			// order matters on reading only for rn, which depends on dn.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
			// A missing rn is taken from dn by removing everything up to the last slash. The
			// match makes "a/b/rsGraphInstToLDevCtx" become "rsGraphInstToLDevCtx".
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
			if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
			// Children come after every attribute, because XmlWriter accepts no more attributes
			// once child content has started.
			childWriteXml(w,option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This is captured before moving onto the attributes, because IsEmptyElement is false
			// while the reader sits on an attribute.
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
				// An empty rn is derived from dn only if dn has already been read, so an rn
				// attribute placed before dn stays empty.
				case "rn" :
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
				// Attribute names not listed above are kept in xtraProperty under the name
				// returned by Utils.FirstCharUpper.
				default :
					xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
					break;
				}
				} catch {
				// Any exception thrown in the switch lands here, for example Add failing on a name
				// already present. The attribute is then stored through the indexer, so a repeated
				// name keeps its last value.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading on would consume
			// the parent's following nodes.
			if (empty) { return; }
			// Each child's LoadFromXml consumes its own end tag, so the first EndElement seen here
			// closes this element. Text, whitespace and comments are skipped.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) { return; }
				if (r.NodeType != XmlNodeType.Element) { continue; }
				// The child joins the list before it is loaded, so it stays there even if its load
				// throws.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r,Acihandle);
			}
		}
		/// <summary>
		/// string.Format with no placeholders and no arguments returns the text unchanged, so every
		/// instance yields "devCfgInst".
		/// </summary>
		public string MakePDn() {
			return string.Format("devCfgInst"
				);
		}
		
	}
}
