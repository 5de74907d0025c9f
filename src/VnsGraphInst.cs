/*
 * Mirrors one graph-instance node of the management tree as an object that is read from and
 * written back to XML. LoadFromXml fills the private fields from an element's attributes, sends
 * unknown attribute names to the extra-property store, and then builds a child object through
 * ClassFactory for each nested element. WriteXml goes the other way: it emits every attribute only
 * under WriteXmlOption.All and then hands nested objects to childWriteXml. The contract, graph and
 * scope DNs are the naming values that MakeRn joins into the relative name. The static meta
 * objects at the end describe each property's type, access kind and validation rule.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	///<summary>
	/// VNS graph instance object.
	/// A class that represents the persistent class configuration object in the Management Information Tree (MIT) for Calranex Application Centric Infrastructure.
	///</summary>
	public  class VnsGraphInst : ManagedObject
	{
		/// <summary>
		/// Backing fields have getters only and no setters. ctrctDn, graphDn and scopeDn can also
		/// be set by the three-DN constructor; every other field is set only by LoadFromXml.
		/// </summary>
		private string childAction;
		private string configInfo;
		private string configIssues;
		private string configSt;
		private string ctrctDn;
		private string descr;
		private string graphDn;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string ownerKey;
		private string ownerTag;
		/// <summary>
		/// The req and used counters come in matching pairs and stay 0 until a load supplies them.
		/// That is why WriteXml writes "0" for any counter that was never read.
		/// </summary>
		private ushort reqEPgClassIds;
		private ushort reqEPgVlans;
		private ushort reqExtInEncs;
		private ushort reqExtOutEncs;
		private ushort reqFabInEncs;
		private ushort reqRevFabInEncs;
		private string scopeDn;
		private ushort usedEPgClassIds;
		private ushort usedEPgVlans;
		private ushort usedExtInEncs;
		private ushort usedExtOutEncs;
		private ushort usedFabInEncs;
		private ushort usedRevFabInEncs;
/// <summary>
/// Constructor for VnsGraphInst. This is an internal object. Users use APIs of the container.
///</summary>
		public VnsGraphInst() {
		}

		/// <summary>
		/// Links the new object both ways: it records pMo as its parent, then adds itself to pMo's
		/// children. pMo must not be null, because its AddManagedObject is called unconditionally.
		/// </summary>
		public VnsGraphInst(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Sets the three naming values after registering with the parent. MakeRn formats exactly
		/// these three values, so they decide the relative name this object will report.
		/// </summary>
		public VnsGraphInst(ManagedObject pMo, string ctrctDn, string graphDn, string scopeDn) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.ctrctDn = ctrctDn;
			this.graphDn = graphDn;
			this.scopeDn = scopeDn;
		}

		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing into it, so any bits set there
		/// earlier are replaced.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Unlike the other getters, this one is protected internal, so childAction is visible only
		/// to derived types and to this assembly.
		/// </summary>
		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}

		public string ConfigInfo {
			get {
				return this.configInfo;
			}
		}

		public string ConfigIssues {
			get {
				return this.configIssues;
			}
		}

		public string ConfigSt {
			get {
				return this.configSt;
			}
		}

		public string CtrctDn {
			get {
				return this.ctrctDn;
			}
		}

		public string Descr {
			get {
				return this.descr;
			}
		}

		public string GraphDn {
			get {
				return this.graphDn;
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

		public ushort ReqEPgClassIds {
			get {
				return this.reqEPgClassIds;
			}
		}

		public ushort ReqEPgVlans {
			get {
				return this.reqEPgVlans;
			}
		}

		public ushort ReqExtInEncs {
			get {
				return this.reqExtInEncs;
			}
		}

		public ushort ReqExtOutEncs {
			get {
				return this.reqExtOutEncs;
			}
		}

		public ushort ReqFabInEncs {
			get {
				return this.reqFabInEncs;
			}
		}

		public ushort ReqRevFabInEncs {
			get {
				return this.reqRevFabInEncs;
			}
		}

		public string ScopeDn {
			get {
				return this.scopeDn;
			}
		}

		public ushort UsedEPgClassIds {
			get {
				return this.usedEPgClassIds;
			}
		}

		public ushort UsedEPgVlans {
			get {
				return this.usedEPgVlans;
			}
		}

		public ushort UsedExtInEncs {
			get {
				return this.usedExtInEncs;
			}
		}

		public ushort UsedExtOutEncs {
			get {
				return this.usedExtOutEncs;
			}
		}

		public ushort UsedFabInEncs {
			get {
				return this.usedFabInEncs;
			}
		}

		public ushort UsedRevFabInEncs {
			get {
				return this.usedRevFabInEncs;
			}
		}

		/// <summary>
		/// Only appends to the inherited child collection. Unlike the constructor that takes a
		/// parent, it does not set a parent link on mo.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add(mo);
		}

		#region Instance output Methods

		/// <summary>
		/// Uses "vnsGraphInst" as the element name, the same class name given to Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "vnsGraphInst", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode, an object that is not dirty writes nothing at all, not even an empty
			// element, and its children are skipped with it.
			if ( option == WriteXmlOption.Dirty && !IsDirty() ) {
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute below is guarded by WriteXmlOption.All. For any other option that
			// gets past the check above, the element is written with no attributes, followed only
			// by whatever childWriteXml emits.
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("childAction",childAction);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("configInfo",configInfo);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("configIssues",configIssues);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("configSt",configSt);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("ctrctDn",ctrctDn);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("descr",descr);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("dn",dn);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("graphDn",graphDn);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("lcOwn",lcOwn);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("modTs",modTs);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("monPolDn",monPolDn);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("name",name);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("ownerKey",ownerKey);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("ownerTag",ownerTag);
			}
			if (WriteXmlOption.All == option) {
				// XmlConvert formats with invariant culture, so a count such as 1200 is written as
				// "1200" whatever the thread culture is. LoadFromXml parses it back with
				// XmlConvert.ToUInt16.
				w.WriteAttributeString("reqEPgClassIds",XmlConvert.ToString(reqEPgClassIds));
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("reqEPgVlans",XmlConvert.ToString(reqEPgVlans));
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("reqExtInEncs",XmlConvert.ToString(reqExtInEncs));
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("reqExtOutEncs",XmlConvert.ToString(reqExtOutEncs));
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("reqFabInEncs",XmlConvert.ToString(reqFabInEncs));
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("reqRevFabInEncs",XmlConvert.ToString(reqRevFabInEncs));
			}
			if (WriteXmlOption.All == option) {
				// When rn is empty and dn is set, rn is derived from dn. The balancing group d
				// counts open square brackets, the greedy loop runs to the last slash found at
				// depth zero, and that prefix is removed. Example: dn
				// "uni/tn-a/GraphInst_C-[uni/tn-a/brc-x]-G-[g]-S-[s]" gives
				// "GraphInst_C-[uni/tn-a/brc-x]-G-[g]-S-[s]", because the slashes inside the
				// brackets are skipped. If dn has no slash outside brackets, nothing matches and
				// rn equals dn.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("scopeDn",scopeDn);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("status",status);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("usedEPgClassIds",XmlConvert.ToString(usedEPgClassIds));
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("usedEPgVlans",XmlConvert.ToString(usedEPgVlans));
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("usedExtInEncs",XmlConvert.ToString(usedExtInEncs));
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("usedExtOutEncs",XmlConvert.ToString(usedExtOutEncs));
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("usedFabInEncs",XmlConvert.ToString(usedFabInEncs));
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("usedRevFabInEncs",XmlConvert.ToString(usedRevFabInEncs));
			}
			// Children are written after all attributes and before the end tag, so they nest
			// inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// IsEmptyElement must be read now. Once MoveToNextAttribute moves the reader onto an
			// attribute node, IsEmptyElement returns false, so a self-closing element could no
			// longer be told apart from one with content.
			bool isEmpty = r.IsEmptyElement;
			// The handle is stored before any attribute is parsed. The same Acihandle is also
			// passed down to every child loaded below.
			SetHandle(Acihandle);
			while ( r.MoveToNextAttribute() ) {
				try {
					// Attribute names are matched case-sensitively and in document order. If a
					// name repeats, the later value replaces the earlier one in the typed field.
					switch(r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break; 
						case "configInfo":
							this.configInfo = r.Value;
							break; 
						case "configIssues":
							this.configIssues = r.Value;
							break; 
						case "configSt":
							this.configSt = r.Value;
							break; 
						case "ctrctDn":
							this.ctrctDn = r.Value;
							break; 
						case "descr":
							this.descr = r.Value;
							break; 
						case "dn":
							this.dn = r.Value;
							break; 
						case "graphDn":
							this.graphDn = r.Value;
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
						case "ownerKey":
							this.ownerKey = r.Value;
							break; 
						case "ownerTag":
							this.ownerTag = r.Value;
							break; 
						case "reqEPgClassIds":
							// Every counter goes through XmlConvert.ToUInt16, so it accepts only
							// plain integers from 0 to 65535.
							this.reqEPgClassIds = XmlConvert.ToUInt16(r.Value);
							break; 
						case "reqEPgVlans":
							this.reqEPgVlans = XmlConvert.ToUInt16(r.Value);
							break; 
						case "reqExtInEncs":
							this.reqExtInEncs = XmlConvert.ToUInt16(r.Value);
							break; 
						case "reqExtOutEncs":
							this.reqExtOutEncs = XmlConvert.ToUInt16(r.Value);
							break; 
						case "reqFabInEncs":
							this.reqFabInEncs = XmlConvert.ToUInt16(r.Value);
							break; 
						case "reqRevFabInEncs":
							this.reqRevFabInEncs = XmlConvert.ToUInt16(r.Value);
							break; 
						case "rn":
							// The rn attribute is filled from the last dn segment when it comes
							// empty. This only works if dn was read earlier, because attributes
							// are taken in document order.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
							break; 
						case "scopeDn":
							this.scopeDn = r.Value;
							break; 
						case "status":
							this.status = r.Value;
							break; 
						case "usedEPgClassIds":
							this.usedEPgClassIds = XmlConvert.ToUInt16(r.Value);
							break; 
						case "usedEPgVlans":
							this.usedEPgVlans = XmlConvert.ToUInt16(r.Value);
							break; 
						case "usedExtInEncs":
							this.usedExtInEncs = XmlConvert.ToUInt16(r.Value);
							break; 
						case "usedExtOutEncs":
							this.usedExtOutEncs = XmlConvert.ToUInt16(r.Value);
							break; 
						case "usedFabInEncs":
							this.usedFabInEncs = XmlConvert.ToUInt16(r.Value);
							break; 
						case "usedRevFabInEncs":
							this.usedRevFabInEncs = XmlConvert.ToUInt16(r.Value);
							break; 
						default:
 							// Any attribute without a typed field lands here under its name as
 							// passed through Utils.FirstCharUpper, together with its raw string
 							// value.
 							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch (Exception) {
					// A value that XmlConvert cannot parse, such as a count outside 0-65535 or a
					// non-numeric string, is kept as an extra property rather than failing the
					// whole load. The typed field keeps its earlier value.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			} 
			// A self-closing element has no children and no end tag. Returning here keeps the
			// reader from moving on into the parent's content.
			if (isEmpty) {
				return;
			} 

			// Ends at the first EndElement seen at this level, which is this element's own end
			// tag. This works only if each child's LoadFromXml leaves the reader on that child's
			// end tag or self-closing element, as this method does.
			while( r.Read() ) {
				if ( r.NodeType == XmlNodeType.EndElement ) {
					return;
				}
				// Text, whitespace and comment nodes between children are skipped. Only element
				// nodes create objects.
				if ( r.NodeType != XmlNodeType.Element ) {
					continue;
				}
				// The element name picks the class to build. The child is added to the collection
				// before it loads, so it is kept even if its own load stops early.
				AciBase ba = ClassFactory.CreateObject(r.Name);
				child.Add((AciBase) ba);
				ba.LoadFromXml(r, Acihandle);
			}
		}

		#endregion Instance output Methods

		/// <summary>
		/// Wraps each DN in square brackets, which lets the rn regex in WriteXml skip the slashes
		/// inside them. Example: ctrctDn "a/c", graphDn "a/g", scopeDn "a/s" gives
		/// "GraphInst_C-[a/c]-G-[a/g]-S-[a/s]". A null DN is formatted as an empty string, giving
		/// "[]". This format must match the rn template in Meta.
		/// </summary>
		public override string MakeRn() {
			return string.Format("GraphInst_C-[{0}]-G-[{1}]-S-[{2}]", ctrctDn, graphDn, scopeDn);
		}

		/// <summary>
		/// The format string has no placeholders, so this always returns the literal "None",
		/// whatever the object's state.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}

		/// <summary>
		/// Lists the same three privileges that are passed to Meta. The two are separate array
		/// instances, so changing an entry here does not change the array given to Meta.
		/// </summary>
		public static string[] AccessPrivilege = { "admin", "nw-svc-device", "nw-svc-policy" };

		public static readonly AciPropertyMeta ConfigInfoMeta = new AciPropertyMeta("ConfigInfo", "configInfo", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {  "0-4294967295"  }); 
		/// <summary>
		/// Accepts a comma-separated list of the keywords listed. The repeated group plus one
		/// optional final item allows up to 66 entries. For example, "missing-bd,missing-lif" fits
		/// the pattern.
		/// </summary>
		public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}", new string[] {}, new string[] {  "0-4294967295"  }); 
		/// <summary>
		/// configSt has no pattern; it is limited to the five named values in this list.
		/// </summary>
		public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"applied", "applying", "defaultValue", "failed-to-apply", "none"}, new string[] {  "0-4294967295"  }); 
		/// <summary>
		/// CtrctDn, GraphDn and ScopeDn are the only properties here with Naming access. They are
		/// exactly the three values MakeRn and Meta's rn template put in brackets.
		/// </summary>
		public static readonly AciPropertyMeta CtrctDnMeta = new AciPropertyMeta("CtrctDn", "ctrctDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {  "0-4294967295"  }); 
		/// <summary>
		/// Descr, Name, OwnerKey and OwnerTag are the ReadWrite strings; each pattern limits both
		/// the character set and the length. Descr and OwnerKey allow up to 128 characters,
		/// OwnerTag up to 64, and Name up to 64 with a narrower set of characters.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {  "0-4294967295"  }); 
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {  "0-4294967295"  }); 
		public static readonly AciPropertyMeta GraphDnMeta = new AciPropertyMeta("GraphDn", "graphDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {  "0-4294967295"  }); 
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {  "0-4294967295"  }); 
		/// <summary>
		/// Requires date and time in four-digit-year form with a T separator, an optional
		/// three-digit fraction of a second, and an optional offset that must start with a plus
		/// sign. The named value "never" is also accepted.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {  "0-4294967295"  }); 
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {  "0-4294967295"  }); 
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {  "0-4294967295"  }); 
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {  "0-4294967295"  }); 
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {  "0-4294967295"  }); 
		/// <summary>
		/// The counter metas declare typeof(ushort), matching the fields and the
		/// XmlConvert.ToUInt16 parsing in LoadFromXml.
		/// </summary>
		public static readonly AciPropertyMeta ReqEPgClassIdsMeta = new AciPropertyMeta("ReqEPgClassIds", "reqEPgClassIds", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {  "0-4294967295"  }); 
		public static readonly AciPropertyMeta ReqEPgVlansMeta = new AciPropertyMeta("ReqEPgVlans", "reqEPgVlans", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {  "0-4294967295"  }); 
		public static readonly AciPropertyMeta ReqExtInEncsMeta = new AciPropertyMeta("ReqExtInEncs", "reqExtInEncs", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {  "0-4294967295"  }); 
		public static readonly AciPropertyMeta ReqExtOutEncsMeta = new AciPropertyMeta("ReqExtOutEncs", "reqExtOutEncs", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {  "0-4294967295"  }); 
		public static readonly AciPropertyMeta ReqFabInEncsMeta = new AciPropertyMeta("ReqFabInEncs", "reqFabInEncs", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {  "0-4294967295"  }); 
		public static readonly AciPropertyMeta ReqRevFabInEncsMeta = new AciPropertyMeta("ReqRevFabInEncs", "reqRevFabInEncs", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {  "0-4294967295"  }); 
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {  "0-4294967295"  }); 
		public static readonly AciPropertyMeta ScopeDnMeta = new AciPropertyMeta("ScopeDn", "scopeDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {  "0-4294967295"  }); 
		/// <summary>
		/// Allows up to three comma-separated words, each of which is created, modified or deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {  "0-4294967295"  }); 
		public static readonly AciPropertyMeta UsedEPgClassIdsMeta = new AciPropertyMeta("UsedEPgClassIds", "usedEPgClassIds", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {  "0-4294967295"  }); 
		public static readonly AciPropertyMeta UsedEPgVlansMeta = new AciPropertyMeta("UsedEPgVlans", "usedEPgVlans", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {  "0-4294967295"  }); 
		public static readonly AciPropertyMeta UsedExtInEncsMeta = new AciPropertyMeta("UsedExtInEncs", "usedExtInEncs", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {  "0-4294967295"  }); 
		public static readonly AciPropertyMeta UsedExtOutEncsMeta = new AciPropertyMeta("UsedExtOutEncs", "usedExtOutEncs", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {  "0-4294967295"  }); 
		public static readonly AciPropertyMeta UsedFabInEncsMeta = new AciPropertyMeta("UsedFabInEncs", "usedFabInEncs", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {  "0-4294967295"  }); 
		public static readonly AciPropertyMeta UsedRevFabInEncsMeta = new AciPropertyMeta("UsedRevFabInEncs", "usedRevFabInEncs", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {  "0-4294967295"  }); 

		/// <summary>
		/// Used only by MarkDirty, which copies it into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		/// <summary>
		/// The rn template mirrors MakeRn, with the same prefix, the same three naming properties
		/// and the same order, so the two must change together. The string list names the child
		/// classes for this object, and the property array lists every serialized attribute except
		/// childAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsGraphInst", "vnsGraphInst", "GraphInst_C-{[CtrctDn]}-G-{[GraphDn]}-S-{[ScopeDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "VnsConnectionInst", "VnsGraphIdCntnr", "VnsNodeInst", "VnsNodeInstDef", "VnsRsGraphInstanceMeta", "VnsRsLDevInst", "VnsTermNodeInst" }, new string[] {"admin", "nw-svc-device", "nw-svc-policy"}, new AciPropertyMeta[] { ConfigInfoMeta, ConfigIssuesMeta, ConfigStMeta, CtrctDnMeta, DescrMeta, DnMeta, GraphDnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, ReqEPgClassIdsMeta, ReqEPgVlansMeta, ReqExtInEncsMeta, ReqExtOutEncsMeta, ReqFabInEncsMeta, ReqRevFabInEncsMeta, RnMeta, ScopeDnMeta, StatusMeta, UsedEPgClassIdsMeta, UsedEPgVlansMeta, UsedExtInEncsMeta, UsedExtOutEncsMeta, UsedFabInEncsMeta, UsedRevFabInEncsMeta });

		private static Dictionary<string, int> propertyIndices;
	}
}
