/*
 * Holds receive-side traffic counters for a trail that passes through a transit node. The counters
 * are admitted and dropped packet and byte counts, both recent and total, and they sit alongside
 * node ids, path details and collection timestamps. Each value has a getter and no setter, and is
 * paired with a static AciPropertyMeta that describes its attribute name, type, access, allowed
 * names and range; Meta gathers these with the relative-name template. LoadFromXml fills the
 * fields from attributes and builds child objects recursively, while WriteXml emits the same
 * attributes followed by the children. MakeRn depends on transitNodeId having been loaded first.
 */
namespace Calranex.Aci {
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Text.RegularExpressions;

/// <summary>
/// Fields are only assigned inside LoadFromXml, so an instance built by either constructor keeps
/// default values until it is loaded from XML.
/// </summary>
public class DbgAcTrailRx : ManagedObject {

	/// <summary>
	/// Passed to Meta below as the privilege list for this class.
	/// </summary>
	public static string[] AccessPrivilege = { "admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops" };
	private ulong admitB;
	public ulong AdmitB {
		get {
			return this.admitB;
		}
	}

	/// <summary>
	/// The AciPropertyMeta arguments are, in order: property name, attribute name, CLR type,
	/// version, access type, minimum and maximum length (null here), validation pattern (null
	/// here), allowed value names, and range strings.
	/// </summary>
	public static readonly AciPropertyMeta AdmitBMeta = new AciPropertyMeta("AdmitB", "admitB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	private ulong admitP;
	public ulong AdmitP {
		get {
			return this.admitP;
		}
	}

	public static readonly AciPropertyMeta AdmitPMeta = new AciPropertyMeta("AdmitP", "admitP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	private ulong admitTotB;
	public ulong AdmitTotB {
		get {
			return this.admitTotB;
		}
	}

	public static readonly AciPropertyMeta AdmitTotBMeta = new AciPropertyMeta("AdmitTotB", "admitTotB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	private ulong admitTotP;
	public ulong AdmitTotP {
		get {
			return this.admitTotP;
		}
	}

	public static readonly AciPropertyMeta AdmitTotPMeta = new AciPropertyMeta("AdmitTotP", "admitTotP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	/// <summary>
	/// Has no AciPropertyMeta entry and is left out of Meta, yet it is still read and written as
	/// the childAction attribute.
	/// </summary>
	private string childAction;
	protected internal string ChildAction {
		get {
			return this.childAction;
		}
	}

	/// <summary>
	/// The dn field itself is not declared in this class, so it comes from a base type; the 0 and
	/// 256 are the length bounds for the string.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null, new string[] {  }, new string[] { "0-4294967295" });
	private ulong dropB;
	public ulong DropB {
		get {
			return this.dropB;
		}
	}

	public static readonly AciPropertyMeta DropBMeta = new AciPropertyMeta("DropB", "dropB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	private ulong dropP;
	public ulong DropP {
		get {
			return this.dropP;
		}
	}

	public static readonly AciPropertyMeta DropPMeta = new AciPropertyMeta("DropP", "dropP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	private ulong dropTotB;
	public ulong DropTotB {
		get {
			return this.dropTotB;
		}
	}

	public static readonly AciPropertyMeta DropTotBMeta = new AciPropertyMeta("DropTotB", "dropTotB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	private ulong dropTotP;
	public ulong DropTotP {
		get {
			return this.dropTotP;
		}
	}

	public static readonly AciPropertyMeta DropTotPMeta = new AciPropertyMeta("DropTotP", "dropTotP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	private string dstNodeId;
	public string DstNodeId {
		get {
			return this.dstNodeId;
		}
	}

	/// <summary>
	/// Node ids are stored and written as strings and are never parsed; the meta allows the name
	/// defaultValue and the range 1-16000.
	/// </summary>
	public static readonly AciPropertyMeta DstNodeIdMeta = new AciPropertyMeta("DstNodeId", "dstNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16000" });
	private string dstNodeId2;
	public string DstNodeId2 {
		get {
			return this.dstNodeId2;
		}
	}

	/// <summary>
	/// Unlike DstNodeId, the range for the second destination id starts at 0.
	/// </summary>
	public static readonly AciPropertyMeta DstNodeId2Meta = new AciPropertyMeta("DstNodeId2", "dstNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "0-16000" });
	private string firstCollTs;
	public string FirstCollTs {
		get {
			return this.firstCollTs;
		}
	}

	/// <summary>
	/// The pattern accepts year-month-day, a T, hours:minutes:seconds, an optional dot with exactly
	/// three digits, and an optional +hh:mm offset; LoadFromXml does not check values against it.
	/// </summary>
	public static readonly AciPropertyMeta FirstCollTsMeta = new AciPropertyMeta("FirstCollTs", "firstCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
	private string lastCollTs;
	public string LastCollTs {
		get {
			return this.lastCollTs;
		}
	}

	public static readonly AciPropertyMeta LastCollTsMeta = new AciPropertyMeta("LastCollTs", "lastCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
	private string lcOwn;
	public string LcOwn {
		get {
			return this.lcOwn;
		}
	}

	/// <summary>
	/// Read-only, and limited to the six listed value names.
	/// </summary>
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
	private string modTs;
	public string ModTs {
		get {
			return this.modTs;
		}
	}

	/// <summary>
	/// Besides a timestamp, the value name never is allowed.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
	private string pathDn;
	public string PathDn {
		get {
			return this.pathDn;
		}
	}

	public static readonly AciPropertyMeta PathDnMeta = new AciPropertyMeta("PathDn", "pathDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256 , null, new string[] {  }, new string[] { "0-4294967295" });
	private string pathType;
	public string PathType {
		get {
			return this.pathType;
		}
	}

	/// <summary>
	/// The four values besides defaultValue cover each pairing of a node endpoint with a vpc
	/// endpoint.
	/// </summary>
	public static readonly AciPropertyMeta PathTypeMeta = new AciPropertyMeta("PathType", "pathType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "nodeToNode", "nodeToVpc", "vpcToNode", "vpcToVpc" }, new string[] { "0-4294967295" });
	/// <summary>
	/// Like dn, the rn field is not declared here; WriteXml and LoadFromXml can derive it from dn.
	/// </summary>
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null, new string[] {  }, new string[] { "0-4294967295" });
	private uint seqNo;
	public uint SeqNo {
		get {
			return this.seqNo;
		}
	}

	public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	private string srcNodeId;
	public string SrcNodeId {
		get {
			return this.srcNodeId;
		}
	}

	public static readonly AciPropertyMeta SrcNodeIdMeta = new AciPropertyMeta("SrcNodeId", "srcNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16000" });
	private string srcNodeId2;
	public string SrcNodeId2 {
		get {
			return this.srcNodeId2;
		}
	}

	public static readonly AciPropertyMeta SrcNodeId2Meta = new AciPropertyMeta("SrcNodeId2", "srcNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "0-16000" });
	/// <summary>
	/// Matches up to two created, modified or deleted words each followed by a comma, then an
	/// optional final word; for example created,modified matches.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
	private string transitNodeId;
	public string TransitNodeId {
		get {
			return this.transitNodeId;
		}
	}

	/// <summary>
	/// The only property with Naming access; its value fills the {transitNodeId} slot of the
	/// template in Meta and of MakeRn.
	/// </summary>
	public static readonly AciPropertyMeta TransitNodeIdMeta = new AciPropertyMeta("TransitNodeId", "transitNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16000" });
	/// <summary>
	/// Combines the class name, the element name, the relative-name template, output-only access, a
	/// list of two other class names, the privileges and the property metas; childAction is absent
	/// from this list.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("DbgAcTrailRx", "dbgAcTrailRx", "trailRx-{transitNodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"DbgAcLinkS2TRx", "DbgAcLinkT2DRx"}, AccessPrivilege, new AciPropertyMeta[] {AdmitBMeta,AdmitPMeta,AdmitTotBMeta,AdmitTotPMeta,DnMeta,DropBMeta,DropPMeta,DropTotBMeta,DropTotPMeta,DstNodeIdMeta,DstNodeId2Meta,FirstCollTsMeta,LastCollTsMeta,LcOwnMeta,ModTsMeta,PathDnMeta,PathTypeMeta,RnMeta,SeqNoMeta,SrcNodeIdMeta,SrcNodeId2Meta,StatusMeta,TransitNodeIdMeta});
	
	/// <summary>
	/// MarkDirty copies this value into dirtyMask0, which sets its four low bits.
	/// </summary>
	private const uint FLD_MASK0 = 0xFu;
	private static Dictionary<string, int> propertyIndex;
	public DbgAcTrailRx() {
	}
	
	
	/// <summary>
	/// Links both ways: the parent is recorded on this object, and then this object is registered
	/// with pMo. A null pMo makes the AddManagedObject call throw.
	/// </summary>
	public DbgAcTrailRx(ManagedObject pMo) 
	{
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	public void AddChild(ManagedObject mo) {
		// The cast throws InvalidCastException if mo does not derive from AciBase.
		child.Add((AciBase)mo);
	}

	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
	{
		// Uses the element name that Meta also declares, so output written here can be read back
		// by the matching LoadFromXml.
		WriteXml(w, "dbgAcTrailRx", option);	
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
	{
		// With the Dirty option and nothing dirty, not even the element is written. When something
		// is dirty, every attribute below is still guarded by All, so only the element and its
		// children appear.
		if((option == WriteXmlOption.Dirty) && !IsDirty()) {
			return;
		}
		w.WriteStartElement(localName);
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("admitB", XmlConvert.ToString(this.admitB));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("admitP", XmlConvert.ToString(this.admitP));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("admitTotB", XmlConvert.ToString(this.admitTotB));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("admitTotP", XmlConvert.ToString(this.admitTotP));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("childAction", (this.childAction));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("dn", (this.dn));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("dropB", XmlConvert.ToString(this.dropB));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("dropP", XmlConvert.ToString(this.dropP));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("dropTotB", XmlConvert.ToString(this.dropTotB));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("dropTotP", XmlConvert.ToString(this.dropTotP));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("dstNodeId", (this.dstNodeId));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("dstNodeId2", (this.dstNodeId2));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("firstCollTs", (this.firstCollTs));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("lastCollTs", (this.lastCollTs));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("lcOwn", (this.lcOwn));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("modTs", (this.modTs));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("pathDn", (this.pathDn));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("pathType", (this.pathType));
		}
		if(option == WriteXmlOption.All) {
			// If rn is empty, it is derived from dn by deleting everything up to the last slash
			// that lies outside square brackets. The balancing group d counts open brackets, and
			// (?(d)(?!)) rejects a slash while any bracket is still open. For example,
			// a/b[c/d]/trailRx-5 yields trailRx-5, and a/b[c/d] yields b[c/d].
			w.WriteAttributeString("rn", !String.IsNullOrEmpty(this.rn) ? (this.rn) : !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (this.rn));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("seqNo", XmlConvert.ToString(this.seqNo));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("srcNodeId", (this.srcNodeId));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("srcNodeId2", (this.srcNodeId2));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("status", (this.status));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("transitNodeId", (this.transitNodeId));
		}

		// Children go inside this element after all attributes, and the element is closed only
		// after they are written.
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
	{
		// Read before the attribute loop, because after MoveToNextAttribute the reader is
		// positioned on an attribute rather than the element.
		bool empty = r.IsEmptyElement;
		SetHandle(Acihandle);
		// Numeric attributes go through XmlConvert. Text such as -1 or abc throws, the field keeps
		// its old value, and the catch stores the raw text in xtraProperty instead.
		while (r.MoveToNextAttribute()) {
			try {
				switch(r.Name) {
					case "admitB":
						this.admitB = XmlConvert.ToUInt64(r.Value);
						break;
					case "admitP":
						this.admitP = XmlConvert.ToUInt64(r.Value);
						break;
					case "admitTotB":
						this.admitTotB = XmlConvert.ToUInt64(r.Value);
						break;
					case "admitTotP":
						this.admitTotP = XmlConvert.ToUInt64(r.Value);
						break;
					case "childAction":
						this.childAction = (r.Value);
						break;
					case "dn":
						this.dn = (r.Value);
						break;
					case "dropB":
						this.dropB = XmlConvert.ToUInt64(r.Value);
						break;
					case "dropP":
						this.dropP = XmlConvert.ToUInt64(r.Value);
						break;
					case "dropTotB":
						this.dropTotB = XmlConvert.ToUInt64(r.Value);
						break;
					case "dropTotP":
						this.dropTotP = XmlConvert.ToUInt64(r.Value);
						break;
					case "dstNodeId":
						this.dstNodeId = (r.Value);
						break;
					case "dstNodeId2":
						this.dstNodeId2 = (r.Value);
						break;
					case "firstCollTs":
						this.firstCollTs = (r.Value);
						break;
					case "lastCollTs":
						this.lastCollTs = (r.Value);
						break;
					case "lcOwn":
						this.lcOwn = (r.Value);
						break;
					case "modTs":
						this.modTs = (r.Value);
						break;
					case "pathDn":
						this.pathDn = (r.Value);
						break;
					case "pathType":
						this.pathType = (r.Value);
						break;
					case "rn":
						// An empty rn falls back to the value derived from dn, but only if dn came
						// earlier among the attributes, since they are handled in document order;
						// otherwise the empty value is kept.
						this.rn = !String.IsNullOrEmpty(r.Value) ? (r.Value) : !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (r.Value);
						break;
					case "seqNo":
						this.seqNo = XmlConvert.ToUInt32(r.Value);
						break;
					case "srcNodeId":
						this.srcNodeId = (r.Value);
						break;
					case "srcNodeId2":
						this.srcNodeId2 = (r.Value);
						break;
					case "status":
						this.status = (r.Value);
						break;
					case "transitNodeId":
						this.transitNodeId = (r.Value);
						break;
					default:
						// Attributes this class does not know are kept in xtraProperty with their
						// first letter upper-cased. Add throws on a repeated key, and the catch
						// then overwrites that key, so the last value wins.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			}
			catch {
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
			
		// A self-closing element has no children and no end tag, so reading further would consume
		// the parent's content.
		if(empty) {
			return;
		}
			
		// Each child's LoadFromXml consumes its own end tag, so the first EndElement seen here
		// belongs to this element. Text, comments and whitespace are skipped.
		while(r.Read()) {
			if(r.NodeType == XmlNodeType.EndElement) {
				return;
			}
			if(r.NodeType != XmlNodeType.Element) {
				continue;
			}
				
			// The element name selects the class to create; the child is added to the list before
			// it loads and receives the same handle.
			AciBase cMo = (AciBase)ClassFactory.CreateObject(r.Name);
			child.Add(cMo);
			cMo.LoadFromXml(r, Acihandle);
		}
	}

	/// <summary>
	/// For example, transitNodeId 1201 gives trailRx-1201; a null id gives trailRx- with nothing
	/// after it.
	/// </summary>
	public override string MakeRn() 
	{
		return string.Format("trailRx-{0}", this.transitNodeId);
	}

	/// <summary>
	/// Returns the literal None, whatever the object's state.
	/// </summary>
	public string MakePDn() 
	{
		return string.Format("None");
	}
}
}
