/*
 * Holds one fvSvcEpP managed object. Its attribute values come in through LoadFromXml, and the
 * naming key epgPKey can also be set by a constructor. They go out through read-only properties
 * and WriteXml. LoadFromXml fills the private fields from XML attributes, stores unknown or
 * unparsable attributes in xtraProperty, and builds child objects recursively through
 * ClassFactory. WriteXml emits the attributes in alphabetical order and then hands off to
 * childWriteXml. The relative name is vns-[epgPKey] under the fixed parent uni/epp, and when rn is
 * empty both XML methods derive it from dn with the same bracket-aware regex.
 */
namespace Calranex.Aci {
	using System;
	public class FvSvcEpP : ManagedObject {
	
	/// <summary>
	/// These fields start as null or 0 and are assigned only in LoadFromXml, except epgPKey, which
	/// the naming constructor can also set. No setters exist, so the properties below only mirror
	/// the last load.
	/// </summary>
	private string bdDefDn;
	private string bdDefStQual;
	private string childAction;
	private string ctxDefDn;
	private string ctxDefStQual;
	/// <summary>
	/// This field is numeric and is parsed with XmlConvert.ToUInt32, so an unparsable attribute
	/// leaves it at its previous value, which is 0 on a fresh object.
	/// </summary>
	private uint ctxSeg;
	private string deplSt;
	private string descr;
	private string enfPref;
	private string epgDn;
	private string epgPKey;
	/// <summary>
	/// Like ctxSeg, this is parsed as a uint and keeps its previous value when parsing fails.
	/// </summary>
	private uint l2FDSeg;
	private string l3CtxEncap;
	private string lcOwn;
	private string modTs;
	private string monPolDn;
	private string name;
	private string operSt;
	private string ownerKey;
	private string ownerTag;
	private string pcTag;
	private string prio;
	private string scopeId;
	/// <summary>
	/// MarkDirty assigns this value to dirtyMask0; 15 is binary 1111, the low four bits set.
	/// </summary>
	private const uint FLD_MASK0 = 15;
	private static System.Collections.Generic.Dictionary<string, int> propertyIndex;


		public FvSvcEpP() {
		}

		/// <summary>
		/// Links both directions: it records pMo as the parent, then registers this object with
		/// pMo. A null pMo raises an exception at the AddManagedObject call at the latest.
		/// </summary>
		public FvSvcEpP(ManagedObject pMo)  {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		public FvSvcEpP(ManagedObject pMo, string epgPKey)  {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			// MakeRn builds the name from this value. Because it is assigned after the object is
			// registered with the parent, anything AddManagedObject reads from this object still
			// sees epgPKey as null.
			this.epgPKey = epgPKey;
		}
				
		public override void MarkDirty() {
			// Replaces the whole mask rather than combining bits into it, so any earlier value of
			// dirtyMask0 is overwritten.
			this.dirtyMask0 = FLD_MASK0;
		}

		public string BdDefDn {
			get {
				return this.bdDefDn;
			}
		}
		public string BdDefStQual {
			get {
				return this.bdDefStQual;
			}
		}
		/// <summary>
		/// Visible only to subclasses and the assembly, yet WriteXml still writes it out as the
		/// childAction attribute.
		/// </summary>
		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}
		public string CtxDefDn {
			get {
				return this.ctxDefDn;
			}
		}
		public string CtxDefStQual {
			get {
				return this.ctxDefStQual;
			}
		}
		public uint CtxSeg {
			get {
				return this.ctxSeg;
			}
		}
		public string DeplSt {
			get {
				return this.deplSt;
			}
		}
		public string Descr {
			get {
				return this.descr;
			}
		}
		public string EnfPref {
			get {
				return this.enfPref;
			}
		}
		public string EpgDn {
			get {
				return this.epgDn;
			}
		}
		public string EpgPKey {
			get {
				return this.epgPKey;
			}
		}
		public uint L2FDSeg {
			get {
				return this.l2FDSeg;
			}
		}
		public string L3CtxEncap {
			get {
				return this.l3CtxEncap;
			}
		}
		public string LcOwn {
			get {
				return this.lcOwn;
			}
		}
		public string ModTs {
			get {
				return this.modTs;
			}
		}
		public string MonPolDn {
			get {
				return this.monPolDn;
			}
		}
		public string Name {
			get {
				return this.name;
			}
		}
		public string OperSt {
			get {
				return this.operSt;
			}
		}
		public string OwnerKey {
			get {
				return this.ownerKey;
			}
		}
		public string OwnerTag {
			get {
				return this.ownerTag;
			}
		}
		public string PcTag {
			get {
				return this.pcTag;
			}
		}
		public string Prio {
			get {
				return this.prio;
			}
		}
		public string ScopeId {
			get {
				return this.scopeId;
			}
		}
		

		///<summary>AddChild adds a given MO as child MO</summary>
		///<param name="mo">MO to be added as child</param>
		public void AddChild(ManagedObject mo) {
			// The cast throws InvalidCastException when mo is not an AciBase at runtime. Nothing
			// checks for duplicates, and unlike the parent constructor this does not set the
			// child's parent link.
			this.child.Add((AciBase)mo);
		}

		///<summary>WriteXml with fvSvcEpP root tags</summary>
		public override void WriteXml (System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			// Delegates with the element name fvSvcEpP, the same XML name given to the class in
			// Meta.
			this.WriteXml(w, "fvSvcEpP", option);
		}

		///<summary>WriteXml serializes FvSvcEpP MO to given xml writer with the localName as given parameter</summary>
		///<param name="w">XmlWriter</param>
		///<param name="localName">any local tag name</param>
		public override void WriteXml (System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

			// In Dirty mode a clean object writes nothing at all, neither its element nor any of
			// its children.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
				return;
			}

			w.WriteStartElement(localName);
			// Attributes are written only in All mode, so a dirty object in Dirty mode yields a
			// bare element holding just the output of childWriteXml.
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("bdDefDn", this.bdDefDn);
			w.WriteAttributeString("bdDefStQual", this.bdDefStQual);
			w.WriteAttributeString("childAction", this.childAction);
			w.WriteAttributeString("ctxDefDn", this.ctxDefDn);
			w.WriteAttributeString("ctxDefStQual", this.ctxDefStQual);
			// XmlConvert formats the uint without culture-specific grouping; for example, 4096
			// becomes "4096".
			w.WriteAttributeString("ctxSeg", System.Xml.XmlConvert.ToString(this.ctxSeg));
			w.WriteAttributeString("deplSt", this.deplSt);
			w.WriteAttributeString("descr", this.descr);
			w.WriteAttributeString("dn", this.dn);
			w.WriteAttributeString("enfPref", this.enfPref);
			w.WriteAttributeString("epgDn", this.epgDn);
			w.WriteAttributeString("epgPKey", this.epgPKey);
			w.WriteAttributeString("l2FDSeg", System.Xml.XmlConvert.ToString(this.l2FDSeg));
			w.WriteAttributeString("l3CtxEncap", this.l3CtxEncap);
			w.WriteAttributeString("lcOwn", this.lcOwn);
			w.WriteAttributeString("modTs", this.modTs);
			w.WriteAttributeString("monPolDn", this.monPolDn);
			w.WriteAttributeString("name", this.name);
			w.WriteAttributeString("operSt", this.operSt);
			w.WriteAttributeString("ownerKey", this.ownerKey);
			w.WriteAttributeString("ownerTag", this.ownerTag);
			w.WriteAttributeString("pcTag", this.pcTag);
			w.WriteAttributeString("prio", this.prio);
			// report_rn is local, so a name derived here is written out but never stored back into
			// this.rn.
			string report_rn = this.rn;
			if (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) {
			// The pattern walks dn from the start and tracks bracket depth with the balancing
			// group d. The (?(d)(?!)) test accepts a slash only at depth zero, and the greedy star
			// makes that the last such slash, so the prefix through it is removed. For example,
			// uni/epp/vns-[uni/tn-a/epg-c] becomes vns-[uni/tn-a/epg-c], because the slashes
			// inside the brackets are skipped. A dn with no top-level slash is left whole.
			report_rn = System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
			}
			w.WriteAttributeString("rn", report_rn);
			w.WriteAttributeString("scopeId", this.scopeId);
			w.WriteAttributeString("status", this.status);
			}
			// Children come after every attribute because an XmlWriter cannot add attributes to an
			// element once its content has started.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		///<summary>LoadFromXml deserializes XmlReader value to appropriate FvSvcEpP attributes</summary>
		///<param name="r">XmlReader that has xml representation of appropriate FvSvcEpP MO</param>
		///<param name="Acihandle">aci connection that should be assigned to the loaded ManagedObject and its child</param>
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
			// This must be read before MoveToNextAttribute, since the reader then sits on
			// attribute nodes and IsEmptyElement would no longer describe the element.
			bool isEmpty = r.IsEmptyElement;
			// The handle may be null, which is the default, and the same value is passed to every
			// child loaded below.
			this.SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
						case "bdDefDn":
							this.bdDefDn = r.Value;
							break;
						case "bdDefStQual":
							this.bdDefStQual = r.Value;
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "ctxDefDn":
							this.ctxDefDn = r.Value;
							break;
						case "ctxDefStQual":
							this.ctxDefStQual = r.Value;
							break;
						case "ctxSeg":
							// Text such as "abc" or "-1" makes ToUInt32 throw, and the catch block
							// then keeps the raw string in xtraProperty instead of changing the
							// field.
							this.ctxSeg = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "deplSt":
							this.deplSt = r.Value;
							break;
						case "descr":
							this.descr = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "enfPref":
							this.enfPref = r.Value;
							break;
						case "epgDn":
							this.epgDn = r.Value;
							break;
						case "epgPKey":
							this.epgPKey = r.Value;
							break;
						case "l2FDSeg":
							this.l2FDSeg = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "l3CtxEncap":
							this.l3CtxEncap = r.Value;
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "monPolDn":
							this.monPolDn = r.Value;
							break;
						case "name":
							this.name = r.Value;
							break;
						case "operSt":
							this.operSt = r.Value;
							break;
						case "ownerKey":
							this.ownerKey = r.Value;
							break;
						case "ownerTag":
							this.ownerTag = r.Value;
							break;
						case "pcTag":
							this.pcTag = r.Value;
							break;
						case "prio":
							this.prio = r.Value;
							break;
						case "rn":
							this.rn = r.Value;
							// Derivation depends on attribute order in the document. If rn=""
							// comes before dn, dn is still empty here on a fresh object, so rn
							// stays empty.
							if (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))
								this.rn = System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
							break;
						case "scopeId":
							this.scopeId = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;

						default:
							// Unrecognised names are kept in xtraProperty under the name converted
							// by Utils.FirstCharUpper. If Add throws, the catch block stores the
							// value through the indexer instead.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch (Exception) {
					// This covers both failed number parsing and a failed Add, so the attribute's
					// raw text is kept in xtraProperty either way and the loop goes on to the next
					// attribute.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content, so reading further would step into the nodes
			// that follow it in the parent.
			if (isEmpty)
				return;

			while (r.Read()) {
				// The first end element seen here is taken as this element's own closing tag. That
				// holds only if each child's LoadFromXml consumes its subtree through its own end
				// element.
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
					return;
				// Text, whitespace, comments and other non-element nodes between children are
				// skipped.
				if (r.NodeType != System.Xml.XmlNodeType.Element)
					continue;

				// The element name selects the class to instantiate, and the child is listed
				// before it loads its own attributes and descendants.
				AciBase child = Calranex.Aci.ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn() {
			// Wraps the key in brackets after vns-, so an epgPKey of uni/tn-a/epg-c gives
			// vns-[uni/tn-a/epg-c]. A null key gives vns-[] because string.Format turns null into
			// an empty string.
			return string.Format("vns-[{0}]", this.epgPKey);
		}
	
		public string MakePDn() {
			// This always returns the constant uni/epp, since the format string adds nothing.
			return string.Format("{0}", "uni/epp");
		}

		///<summary>access privilege information on this kind of aci ManagedObject</summary>
		public static string[] AccessPrivilege = new string[]{"admin"};
		///<summary>BdDefDnMeta for FvSvcEpP class</summary>
		public static readonly AciPropertyMeta BdDefDnMeta = new AciPropertyMeta("BdDefDn", "bdDefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		///<summary>BdDefStQualMeta for FvSvcEpP class</summary>
		public static readonly AciPropertyMeta BdDefStQualMeta = new AciPropertyMeta("BdDefStQual", "bdDefStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target","defaultValue","mismatch-target","none"}, new string[]{"0-4294967295"});

		///<summary>CtxDefDnMeta for FvSvcEpP class</summary>
		public static readonly AciPropertyMeta CtxDefDnMeta = new AciPropertyMeta("CtxDefDn", "ctxDefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		///<summary>CtxDefStQualMeta for FvSvcEpP class</summary>
		public static readonly AciPropertyMeta CtxDefStQualMeta = new AciPropertyMeta("CtxDefStQual", "ctxDefStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target","defaultValue","mismatch-target","none"}, new string[]{"0-4294967295"});

		///<summary>CtxSegMeta for FvSvcEpP class</summary>
		public static readonly AciPropertyMeta CtxSegMeta = new AciPropertyMeta("CtxSeg", "ctxSeg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		///<summary>DeplStMeta for FvSvcEpP class</summary>
		public static readonly AciPropertyMeta DeplStMeta = new AciPropertyMeta("DeplSt", "deplSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","deployable","not-deployable"}, new string[]{"0-4294967295"});

		///<summary>DescrMeta for FvSvcEpP class</summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});

		///<summary>DnMeta for FvSvcEpP class</summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		///<summary>EnfPrefMeta for FvSvcEpP class</summary>
		public static readonly AciPropertyMeta EnfPrefMeta = new AciPropertyMeta("EnfPref", "enfPref", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","hw","sw"}, new string[]{"0-4294967295"});

		///<summary>EpgDnMeta for FvSvcEpP class</summary>
		public static readonly AciPropertyMeta EpgDnMeta = new AciPropertyMeta("EpgDn", "epgDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		///<summary>EpgPKeyMeta for FvSvcEpP class</summary>
		public static readonly AciPropertyMeta EpgPKeyMeta = new AciPropertyMeta("EpgPKey", "epgPKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		///<summary>L2FDSegMeta for FvSvcEpP class</summary>
		public static readonly AciPropertyMeta L2FDSegMeta = new AciPropertyMeta("L2FDSeg", "l2FDSeg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		///<summary>L3CtxEncapMeta for FvSvcEpP class</summary>
		public static readonly AciPropertyMeta L3CtxEncapMeta = new AciPropertyMeta("L3CtxEncap", "l3CtxEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[]{}, new string[]{"0-4294967295"});

		///<summary>LcOwnMeta for FvSvcEpP class</summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});

		///<summary>ModTsMeta for FvSvcEpP class</summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

		///<summary>MonPolDnMeta for FvSvcEpP class</summary>
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		///<summary>NameMeta for FvSvcEpP class</summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});

		///<summary>OperStMeta for FvSvcEpP class</summary>
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"allocated","deallocated","defaultValue"}, new string[]{"0-4294967295"});

		///<summary>OwnerKeyMeta for FvSvcEpP class</summary>
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});

		///<summary>OwnerTagMeta for FvSvcEpP class</summary>
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});

		///<summary>PcTagMeta for FvSvcEpP class</summary>
		public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"any"}, new string[]{"0-4294967295"});

		///<summary>PrioMeta for FvSvcEpP class</summary>
		public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","level1","level2","level3","unspecified"}, new string[]{"0-4294967295"});

		///<summary>RnMeta for FvSvcEpP class</summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		///<summary>ScopeIdMeta for FvSvcEpP class</summary>
		public static readonly AciPropertyMeta ScopeIdMeta = new AciPropertyMeta("ScopeId", "scopeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"1-16777215"});

		///<summary>StatusMeta for FvSvcEpP class</summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});


		///<summary>Meta information for FvSvcEpP class</summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvSvcEpP", "fvSvcEpP", "vns-{[EpgPKey]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"DhcpInfraProvPDef","DhcpProvAddrDef","FaultCounts","FaultDelegate","FaultInst","FvAttEntPDepl","FvConfigLocale","FvDomCont","FvExtLocaleCont","FvExtNwDepl","FvInfraDepl","FvLEpP","FvLocale","FvMgmtDepl","FvPolResolver","FvREpPCont","FvRsEPgDefToL2Dom","FvRsEPgDefToL3Dom","FvRsEppToMonPol","FvRtARemoteHostToEpp","FvRtClientGrpToEpp","FvRtCtxToEpP","FvRtNtpProvToEpp","FvRtProfileToEpp","FvRtVlanEppAtt","FvRtVxlanEppAtt","FvStDepl","FvSvcDepl","FvtopoEpCont","HealthInst","L2IngrBytesAg15min","L2IngrBytesAg1d","L2IngrBytesAg1h","L2IngrBytesAg1mo","L2IngrBytesAg1qtr","L2IngrBytesAg1w","L2IngrBytesAg1year","L2IngrBytesAgHist15min","L2IngrBytesAgHist1d","L2IngrBytesAgHist1h","L2IngrBytesAgHist1mo","L2IngrBytesAgHist1qtr","L2IngrBytesAgHist1w","L2IngrBytesAgHist1year","L2IngrBytesPart15min","L2IngrBytesPart1d","L2IngrBytesPart1h","L2IngrBytesPart1mo","L2IngrBytesPart1qtr","L2IngrBytesPart1w","L2IngrBytesPart1year","L2IngrBytesPart5min","L2IngrBytesPartHist15min","L2IngrBytesPartHist1d","L2IngrBytesPartHist1h","L2IngrBytesPartHist1mo","L2IngrBytesPartHist1qtr","L2IngrBytesPartHist1w","L2IngrBytesPartHist1year","L2IngrBytesPartHist5min","L2IngrPktsAg15min","L2IngrPktsAg1d","L2IngrPktsAg1h","L2IngrPktsAg1mo","L2IngrPktsAg1qtr","L2IngrPktsAg1w","L2IngrPktsAg1year","L2IngrPktsAgHist15min","L2IngrPktsAgHist1d","L2IngrPktsAgHist1h","L2IngrPktsAgHist1mo","L2IngrPktsAgHist1qtr","L2IngrPktsAgHist1w","L2IngrPktsAgHist1year","L2IngrPktsPart15min","L2IngrPktsPart1d","L2IngrPktsPart1h","L2IngrPktsPart1mo","L2IngrPktsPart1qtr","L2IngrPktsPart1w","L2IngrPktsPart1year","L2IngrPktsPart5min","L2IngrPktsPartHist15min","L2IngrPktsPartHist1d","L2IngrPktsPartHist1h","L2IngrPktsPartHist1mo","L2IngrPktsPartHist1qtr","L2IngrPktsPartHist1w","L2IngrPktsPartHist1year","L2IngrPktsPartHist5min","QosCustomPolDef","VnsNodeInstDef"}, new string[]{"admin"}, new AciPropertyMeta[]{FvSvcEpP.BdDefDnMeta, FvSvcEpP.BdDefStQualMeta, FvSvcEpP.CtxDefDnMeta, FvSvcEpP.CtxDefStQualMeta, FvSvcEpP.CtxSegMeta, FvSvcEpP.DeplStMeta, FvSvcEpP.DescrMeta, FvSvcEpP.DnMeta, FvSvcEpP.EnfPrefMeta, FvSvcEpP.EpgDnMeta, FvSvcEpP.EpgPKeyMeta, FvSvcEpP.L2FDSegMeta, FvSvcEpP.L3CtxEncapMeta, FvSvcEpP.LcOwnMeta, FvSvcEpP.ModTsMeta, FvSvcEpP.MonPolDnMeta, FvSvcEpP.NameMeta, FvSvcEpP.OperStMeta, FvSvcEpP.OwnerKeyMeta, FvSvcEpP.OwnerTagMeta, FvSvcEpP.PcTagMeta, FvSvcEpP.PrioMeta, FvSvcEpP.RnMeta, FvSvcEpP.ScopeIdMeta, FvSvcEpP.StatusMeta});
	}

}
