/*
 * Models a single vnsCfgRelInst managed object as a set of string and numeric fields, each
 * described by a static AciPropertyMeta, and moves it to and from one XML element. LoadFromXml
 * copies attributes straight into the fields without validation or dirty marking, then builds
 * child objects through ClassFactory. The public setters on writable properties validate through
 * data-annotation attributes and then set a bit in dirtyMask0. WriteXml reads that mask so that a
 * Dirty write emits only the writable attributes that changed, while the other options emit
 * writable or all attributes. Attributes with no matching field are kept in xtraProperty and
 * written back unchanged.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
	/// <summary>
	/// The relative name is built from Name ("CfgRelInst-{name}"), so Name is the property that
	/// identifies an instance under its parent.
	/// </summary>
	public class VnsCfgRelInst : ManagedObject
	{
		/// <summary>
		/// FLD_MASK0 is 0x3ff, so this sets all ten tracked bits: the dn, rn, status and
		/// extra-property bits 0x1 through 0x8, and the six own writable fields 0x10 through 0x200.
		/// A later Dirty write then emits every writable attribute and all extra properties.
		/// </summary>
		public override void MarkDirty() {dirtyMask0=FLD_MASK0;}
		public static readonly AciPropertyMeta CardinalityMeta = new AciPropertyMeta("Cardinality", "cardinality", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null, null, new string[]{"1", "defaultValue", "n", "unspecified"} ,new string[]{"0-4294967295"});
		private string cardinality;
		/// <summary>
		/// Own bits run 0x10 cardinality, 0x20 key, 0x40 locked, 0x80 mandatory, 0x100 name, 0x200
		/// targetName; the bits below 0x10 are tested directly in WriteXml.
		/// </summary>
		private const uint FLD_MASK0_CARDINALITY = 0x10;
		[RegularExpression("^(1|defaultValue|n|unspecified)$")]
		public string Cardinality
		{
			get {return cardinality;}
			// Validation runs before the mask and the field change, so a rejected value leaves
			// both untouched. For example, "many" throws ValidationException because the anchored
			// pattern accepts only the whole strings 1, defaultValue, n or unspecified.
			set { Validator.ValidateProperty(value,new ValidationContext(this, null, null){MemberName="Cardinality"});dirtyMask0 |= FLD_MASK0_CARDINALITY;cardinality = value;}
		}
		private string childAction;
		/// <summary>
		/// There is no setter, so only LoadFromXml fills this, and only an All write emits it.
		/// </summary>
		protected internal string ChildAction
		{
			get {return childAction;}
		}
		/// <summary>
		/// The pattern allows up to 65 "value," groups followed by an optional final value. For
		/// example, "missing-bd,missing-l3ctx" matches as one group plus a final value. Nothing in
		/// this class applies the pattern, since LoadFromXml stores the raw text.
		/// </summary>
		public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}", new string[]{} ,new string[]{"0-4294967295"});
		private string configIssues;
		public string ConfigIssues
		{
			get {return configIssues;}
		}
		public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{"applied", "applying", "defaultValue", "failed-to-apply", "none"} ,new string[]{"0-4294967295"});
		private string configSt;
		public string ConfigSt
		{
			get {return configSt;}
		}
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{} ,new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta FaultCodeMeta = new AciPropertyMeta("FaultCode", "faultCode", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{} ,new string[]{"0-4294967295"});
		/// <summary>
		/// Stays 0 unless a faultCode attribute converts successfully during LoadFromXml.
		/// </summary>
		private UInt32 faultCode;
		public UInt32 FaultCode
		{
			get {return faultCode;}
		}
		public static readonly AciPropertyMeta FaultMessageMeta = new AciPropertyMeta("FaultMessage", "faultMessage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{} ,new string[]{"0-4294967295"});
		private string faultMessage;
		public string FaultMessage
		{
			get {return faultMessage;}
		}
		public static readonly AciPropertyMeta FaultSeverityMeta = new AciPropertyMeta("FaultSeverity", "faultSeverity", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{"cleared", "critical", "defaultValue", "info", "major", "minor", "warning"} ,new string[]{"0-4294967295"});
		private string faultSeverity;
		public string FaultSeverity
		{
			get {return faultSeverity;}
		}
		public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", "key", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[]{} ,new string[]{"0-4294967295"});
		private string key;
		private const uint FLD_MASK0_KEY = 0x20;
		/// <summary>
		/// A value longer than 512 characters makes the setter throw before anything is stored.
		/// </summary>
		[StringLength(512, MinimumLength=0)]
		public string Key
		{
			get {return key;}
			set { Validator.ValidateProperty(value,new ValidationContext(this, null, null){MemberName="Key"});dirtyMask0 |= FLD_MASK0_KEY;key = value;}
		}
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"} ,new string[]{"0-4294967295"});
		private string lcOwn;
		public string LcOwn
		{
			get {return lcOwn;}
		}
		public static readonly AciPropertyMeta LockedMeta = new AciPropertyMeta("Locked", "locked", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null, null, new string[]{"defaultValue", "false", "no", "true", "yes"} ,new string[]{"0-4294967295"});
		private string locked;
		private const uint FLD_MASK0_LOCKED = 0x40;
		[RegularExpression("^(defaultValue|false|no|true|yes)$")]
		public string Locked
		{
			get {return locked;}
			set { Validator.ValidateProperty(value,new ValidationContext(this, null, null){MemberName="Locked"});dirtyMask0 |= FLD_MASK0_LOCKED;locked = value;}
		}
		public static readonly AciPropertyMeta MandatoryMeta = new AciPropertyMeta("Mandatory", "mandatory", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null, null, new string[]{"defaultValue", "false", "no", "true", "yes"} ,new string[]{"0-4294967295"});
		private string mandatory;
		private const uint FLD_MASK0_MANDATORY = 0x80;
		[RegularExpression("^(defaultValue|false|no|true|yes)$")]
		public string Mandatory
		{
			get {return mandatory;}
			set { Validator.ValidateProperty(value,new ValidationContext(this, null, null){MemberName="Mandatory"});dirtyMask0 |= FLD_MASK0_MANDATORY;mandatory = value;}
		}
		public static readonly AciPropertyMeta MetaItemDnMeta = new AciPropertyMeta("MetaItemDn", "metaItemDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{} ,new string[]{"0-4294967295"});
		private string metaItemDn;
		public string MetaItemDn
		{
			get {return metaItemDn;}
		}
		/// <summary>
		/// The pattern expects a four-digit year, month 01–12, day 00–31, hh:mm:ss with hour 00–23,
		/// then optional .mmm milliseconds and an optional +hh:mm offset. The listed "never" and
		/// defaultValue are separate allowed values.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"} ,new string[]{"0-4294967295"});
		private string modTs;
		public string ModTs
		{
			get {return modTs;}
		}
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{} ,new string[]{"0-4294967295"});
		private string monPolDn;
		public string MonPolDn
		{
			get {return monPolDn;}
		}
		/// <summary>
		/// Naming access marks this as the identifying property; the pattern allows 1 to 64
		/// characters from letters, digits, '-', '.', ':' and '_'.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null,null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[]{} ,new string[]{"0-4294967295"});
		private string name;
		private const uint FLD_MASK0_NAME = 0x100;
		[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
		public string Name
		{
			get {return name;}
			// The setter's pattern is the meta pattern anchored at both ends. So "a b" fails
			// because of the space, and a 65-character name fails on length.
			set { Validator.ValidateProperty(value,new ValidationContext(this, null, null){MemberName="Name"});dirtyMask0 |= FLD_MASK0_NAME;name = value;}
		}
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{} ,new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta SrcDnMeta = new AciPropertyMeta("SrcDn", "srcDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{} ,new string[]{"0-4294967295"});
		private string srcDn;
		public string SrcDn
		{
			get {return srcDn;}
		}
		/// <summary>
		/// Status takes up to three comma-separated values from created, modified and deleted. It
		/// has no field in this class; the status value written by WriteXml is not declared here.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{} ,new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TargetNameMeta = new AciPropertyMeta("TargetName", "targetName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[]{} ,new string[]{"0-4294967295"});
		private string targetName;
		private const uint FLD_MASK0_TARGETNAME = 0x200;
		[StringLength(512, MinimumLength=0)]
		public string TargetName
		{
			get {return targetName;}
			set { Validator.ValidateProperty(value,new ValidationContext(this, null, null){MemberName="TargetName"});dirtyMask0 |= FLD_MASK0_TARGETNAME;targetName = value;}
		}
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{} ,new string[]{"0-4294967295"});
		private UInt16 uid;
		public UInt16 Uid
		{
			get {return uid;}
		}
		/// <summary>
		/// The value 0x3ff is the ten low bits, 0x1 through 0x200, covering every bit WriteXml
		/// tests.
		/// </summary>
		private const uint FLD_MASK0 = 0x3ff;
		/// <summary>
		/// The rn template here matches MakeRn's format. The string array names the child classes
		/// this object can hold, and the property metas are listed in the same alphabetical order
		/// as the fields above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsCfgRelInst","vnsCfgRelInst", "CfgRelInst-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,new string[] { "FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "VnsRsCfgToConn", "VnsRsCfgToVConn"}, new string[] { "admin", "nw-svc-device", "nw-svc-policy"} , new AciPropertyMeta[]{CardinalityMeta, ConfigIssuesMeta, ConfigStMeta, DnMeta, FaultCodeMeta, FaultMessageMeta, FaultSeverityMeta, KeyMeta, LcOwnMeta, LockedMeta, MandatoryMeta, MetaItemDnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, SrcDnMeta, StatusMeta, TargetNameMeta, UidMeta});
		/// <summary>
		/// Holds the same three privilege names passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{"admin","nw-svc-device","nw-svc-policy"};
		/// <summary>
		/// Links both ways: this object records its parent, and the parent adds this object to its
		/// own children.
		/// </summary>
		public VnsCfgRelInst(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		public VnsCfgRelInst()
		{
		}
		private static Dictionary<string,int> propertyIndex = null;
		public override void WriteXml(XmlWriter w,WriteXmlOption option= WriteXmlOption.All)
		{
			WriteXml(w,"vnsCfgRelInst",option);
		}
		/// <summary>
		/// With All, every attribute is written. With Dirty, only writable attributes whose
		/// dirtyMask0 bit is set are written. With any other option, every writable attribute is
		/// written and the read-only ones are skipped.
		/// </summary>
		public override void WriteXml(XmlWriter w,string localName,WriteXmlOption option= WriteXmlOption.All)
		{
			// A Dirty write of an unchanged object emits nothing, not even an empty element, so
			// the parent's output omits it entirely.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 &  FLD_MASK0_CARDINALITY) != 0) w.WriteAttributeString("cardinality", cardinality);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("configIssues", configIssues);
			if (option == WriteXmlOption.All) w.WriteAttributeString("configSt", configSt);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 &  0x1) != 0) w.WriteAttributeString("dn", dn);
			// xtraProperty holds "FaultCode" only when LoadFromXml could not convert the
			// attribute. In that case the raw text is written by the extra-property loop instead,
			// so the element carries one faultCode attribute rather than two.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("FaultCode")) w.WriteAttributeString("faultCode", faultCode.ToString());
			if (option == WriteXmlOption.All) w.WriteAttributeString("faultMessage", faultMessage);
			if (option == WriteXmlOption.All) w.WriteAttributeString("faultSeverity", faultSeverity);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 &  FLD_MASK0_KEY) != 0) w.WriteAttributeString("key", key);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 &  FLD_MASK0_LOCKED) != 0) w.WriteAttributeString("locked", locked);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 &  FLD_MASK0_MANDATORY) != 0) w.WriteAttributeString("mandatory", mandatory);
			if (option == WriteXmlOption.All) w.WriteAttributeString("metaItemDn", metaItemDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 &  FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
			// When rn is empty but dn is set, rn is taken as the part of dn after its last '/'
			// that lies outside square brackets. A balancing group counts '[' and ']' so that
			// slashes inside brackets do not split. For example, "uni/tn-a/CfgRelInst-r1" gives
			// "CfgRelInst-r1", and "uni/x-[a/b]" gives "x-[a/b]".
			if (option != WriteXmlOption.Dirty || (dirtyMask0 &  0x2) != 0) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("srcDn", srcDn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 &  0x4) != 0) w.WriteAttributeString("status", status);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 &  FLD_MASK0_TARGETNAME) != 0) w.WriteAttributeString("targetName", targetName);
			// Same rule as faultCode: a uid that failed to convert is written from xtraProperty
			// instead.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", uid.ToString());
			// Extra keys were stored with the first character upper-cased, so lowering it restores
			// the attribute name (for example "FaultCode" becomes "faultCode"). Under Dirty, the
			// loop runs only when bit 0x8 is set.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) foreach(string key in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
			// Children are written after all attributes and before the end tag, which XmlWriter
			// requires, because attributes cannot follow child content.
			childWriteXml(w,option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// Captured before moving to the attributes, because IsEmptyElement reports false once
			// the reader sits on an attribute.
			System.Boolean empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "cardinality":
							cardinality = r.Value;
							break;

						case "childAction":
							childAction = r.Value;
							break;

						case "configIssues":
							configIssues = r.Value;
							break;

						case "configSt":
							configSt = r.Value;
							break;

						case "dn":
							dn = r.Value;
							break;

						case "faultCode":
							// XmlConvert throws on non-numeric text or a value above
							// UInt32.MaxValue. The catch below turns that into an extra property.
							faultCode = XmlConvert.ToUInt32(r.Value);
							break;

						case "faultMessage":
							faultMessage = r.Value;
							break;

						case "faultSeverity":
							faultSeverity = r.Value;
							break;

						case "key":
							key = r.Value;
							break;

						case "lcOwn":
							lcOwn = r.Value;
							break;

						case "locked":
							locked = r.Value;
							break;

						case "mandatory":
							mandatory = r.Value;
							break;

						case "metaItemDn":
							metaItemDn = r.Value;
							break;

						case "modTs":
							modTs = r.Value;
							break;

						case "monPolDn":
							monPolDn = r.Value;
							break;

						case "name":
							name = r.Value;
							break;

						case "rn":
							// This falls back to dn only if the dn attribute came earlier in the
							// element. If rn is empty and listed first, dn is still unset and the
							// empty value is stored.
							rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;

						case "srcDn":
							srcDn = r.Value;
							break;

						case "status":
							status = r.Value;
							break;

						case "targetName":
							targetName = r.Value;
							break;

						case "uid":
							uid = XmlConvert.ToUInt16(r.Value);
							break;

						default:
							// A repeated unknown attribute makes Add throw on the duplicate key.
							// The catch then assigns through the indexer, so the later value wins.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception)
				{
					// Any attribute whose value fails to convert (for example a non-numeric
					// faultCode or a uid above 65535) is kept as an extra property instead of
					// failing the whole load.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no children and no end tag, so reading further would consume
			// the parent's following nodes.
			if(empty)return;
			while (r.Read())
			{
				// Each child's LoadFromXml reads through its own end tag, so the first end tag
				// seen here belongs to this element.
				if (r.NodeType == XmlNodeType.EndElement) return;
				else if (r.NodeType != XmlNodeType.Element) continue;
				// The element name selects the class to instantiate. The child is added to the
				// list before it loads its own attributes and children.
				AciBase childMo = ClassFactory.CreateObject(r.Name);
				child.Add(childMo);childMo.LoadFromXml(r,Acihandle);
			}
		}
		/// <summary>
		/// For example, name "r1" gives "CfgRelInst-r1". A null name gives "CfgRelInst-", because
		/// String.Format treats null as empty.
		/// </summary>
		public override string MakeRn() {return String.Format("CfgRelInst-{0}", name);}
		/// <summary>
		/// Returns the literal text "None" and reads no field.
		/// </summary>
		public string MakePDn() {return String.Format("None");}
		/// <summary>
		/// Only appends to the child list; unlike the parent constructor, it does not set the
		/// child's parent reference.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
	}
}
