/*
 * Models a faultRsAaaCtrlrRetP relation object that is read from XML and written back only in
 * full. LoadFromXml copies each known attribute into a string field, puts unknown or failing ones
 * in xtraProperty, and passes nested elements to ClassFactory for recursive loading. WriteXml
 * writes those fields back as attributes. The class has getters but no setters, so nothing here
 * changes a field after loading, and every attribute is written only under WriteXmlOption.All;
 * other options produce just the element and its children.
 */
using System;
using System.Xml;

using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
	public class FaultRsAaaCtrlrRetP : ManagedObject 
	{
		public static string[] AccessPrivilege = new string[]{"admin"};
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{"0-4294967295"});

	/// <summary>
	/// The values listed here are not enforced on load, because LoadFromXml stores forceResolve as
	/// raw text; the same holds for rType, state, stateQual, tCl and tType.
	/// </summary>
	public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve","forceResolve",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"defaultValue", "false", "no", "true", "yes"},new string[]{"0-4294967295"});

	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},new string[]{"0-4294967295"});

	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[]{"0-4294967295"});

	public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType","rType",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"defaultValue", "local", "mo", "service"},new string[]{"0-4294967295"});

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{"0-4294967295"});

	public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State","state",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"},new string[]{"0-4294967295"});

	public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual","stateQual",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"default-target", "defaultValue", "mismatch-target", "none"},new string[]{"0-4294967295"});

	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new string[]{"0-4294967295"});

	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl","tCl",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"aaaCtrlrRetP", "defaultValue", "unspecified"},new string[]{"0-4294967295"});

	public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn","tContextDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{"0-4294967295"});

	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn","tDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{"0-4294967295"});

	/// <summary>
	/// The 0 and 256 arguments given to dn, rn, tDn and tContextDn become 0 and 512 for tRn.
	/// </summary>
	public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn","tRn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,512,null,new string[]{},new string[]{"0-4294967295"});

	public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType","tType",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"all", "defaultValue", "mo", "name"},new string[]{"0-4294967295"});

		protected internal string ChildAction { get { return childAction; } }

		public string ForceResolve { get { return forceResolve; } }

		public string LcOwn { get { return lcOwn; } }

		public string ModTs { get { return modTs; } }

		public string RType { get { return rType; } }

		public string State { get { return state; } }

		public string StateQual { get { return stateQual; } }

		public string TCl { get { return tCl; } }

		public string TContextDn { get { return tContextDn; } }

		public string TDn { get { return tDn; } }

		public string TRn { get { return tRn; } }

		public string TType { get { return tType; } }

		/// <summary>
		/// The relative name is the fixed text "rsaaaCtrlrRetP" with no placeholders, unlike a
		/// field-based pattern such as "id-{id}".
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FaultRsAaaCtrlrRetP", "faultRsAaaCtrlrRetP", "rsaaaCtrlrRetP", 
_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts", "FaultInst", "HealthInst"}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta});

		/// <summary>
		/// Only appends; unlike the constructor that takes a parent, it does not set this object as
		/// the child's parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public FaultRsAaaCtrlrRetP() {
		}

		/// <summary>
		/// Links both ways: records pMo as parent, then registers this object with pMo.
		/// </summary>
		public FaultRsAaaCtrlrRetP(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty() {
			// WriteXml here never tests single bits of dirtyMask0, so in Dirty mode what gets
			// written depends only on IsDirty.
			dirtyMask0 = FLD_MASK0;
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "faultRsAaaCtrlrRetP", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// A non-dirty object writes nothing in Dirty mode, and its children are skipped too.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute, status included, depends only on the All option, so a Dirty write
			// that passes the check above emits a bare start tag followed by the children.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("forceResolve", forceResolve);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rType", rType);
			}
			if (option == WriteXmlOption.All)
			{
				// Falls back to the text after the last slash outside square brackets, e.g. dn
				// "topology/[p/q]/rsaaaCtrlrRetP" gives "rsaaaCtrlrRetP"; a dn with no such slash
				// comes back whole.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)
			? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("state", state);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("stateQual", stateQual);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status",status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tCl", tCl);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tContextDn", tContextDn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tDn", tDn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tRn", tRn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tType", tType);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before moving to the attributes, because on an attribute node IsEmptyElement is
			// false.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try
				{
					// Every known attribute is stored as raw text with no conversion, so the catch
					// below mainly handles a repeated unknown attribute.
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
						// Depends on dn appearing earlier in the element; if rn is empty and dn
						// comes later, rn stays empty.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)
			? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
					case "tContextDn":
						tContextDn = r.Value;
						break;
					case "tDn":
						tDn = r.Value;
						break;
					case "tRn":
						tRn = r.Value;
						break;
					case "tType":
						tType = r.Value;
						break;
 					default:
						// Add throws on a key already present; the catch then overwrites it, so
						// the last value wins.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					// Writes by indexer, which replaces an existing entry instead of throwing.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// If empty, which is outputted as "<aaaLS/>" for example, then look no further.
			if (empty) {
				return;
			}
	
			// Reads until this element's own end tag; text, comments and whitespace are skipped,
			// and each element becomes a child.
			while(r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
	
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
	
				// The child's LoadFromXml consumes that child's whole subtree, so the EndElement
				// this loop sees next belongs to this element.
				AciBase childManagedObject = ClassFactory.CreateObject(r.Name);
				child.Add(childManagedObject);
				childManagedObject.LoadFromXml(r, Acihandle);
			}
		}

		public string MakePDn() {
			// Returns the literal text "None", not an empty string.
			return string.Format(@"None");
		}

		/// <summary>
		/// All twelve fields are set only by LoadFromXml and read only through the getters above.
		/// </summary>
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tContextDn;
		private string tDn;
		private string tRn;
		private string tType;

		/// <summary>
		/// The value MarkDirty assigns; unlike FaultRelnHolder's 0x3f, it has no bits for id or
		/// name, which this class lacks.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;
		//  FLD_MASK0 = 0xfu (in binary: 1111 : bits 0-3)
	}
}
