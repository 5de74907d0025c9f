/*
 * Holds one CompCtrlr record as it is read from or written to XML. Its state is a set of string
 * and numeric fields exposed through getters, and static AciPropertyMeta entries give each XML
 * attribute's name, type, access kind and value rules; all of them are gathered into the
 * class-wide Meta. LoadFromXml fills the fields from the current element's attributes, then builds
 * a child object for each nested element through ClassFactory. WriteXml emits the same attributes
 * and hands the children to childWriteXml. The relative name comes from the two naming values,
 * domName and name, through MakeRn, and rn falls back to the tail of dn when it is empty, both on
 * read and on write.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using Calranex.Aci;
namespace Calranex.Aci
{
	/// <summary>
	/// Every field below is private and has only a getter. Apart from the third constructor, an
	/// instance is filled only by parsing XML. The dn, rn and status values it reads and writes are
	/// inherited from ManagedObject, not declared in this class.
	/// </summary>
	public class CompCtrlr: ManagedObject
	{
		#region FIELDS
		private string apiVer;
		/// <summary>
		/// Read and written like the other attributes, but it has no AciPropertyMeta, is absent
		/// from Meta's property list, and its getter is protected internal rather than public.
		/// </summary>
		private string childAction;
		private string ctrlrPKey;
		private string deployIssues;
		private string descr;
		/// <summary>
		/// One of the two values that DomNameMeta and NameMeta mark with Naming access; MakeRn puts
		/// it inside the brackets. It is the only field any constructor sets.
		/// </summary>
		private string domName;
		private string dvsVersion;
		private string hostOrIp;
		/// <summary>
		/// Parsed with XmlConvert.ToUInt64. If the text is not a valid unsigned 64-bit number, the
		/// conversion throws before the assignment, so the field keeps its prior value and the raw
		/// text goes to xtraProperty instead.
		/// </summary>
		private ulong id;
		private string inventoryTrigSt;
		private string key;
		/// <summary>
		/// Parsed with XmlConvert.ToUInt32. Text such as "-1" or anything above 4294967295 throws,
		/// leaving this field unchanged.
		/// </summary>
		private uint lastEventId;
		/// <summary>
		/// Parsed with XmlConvert.ToInt64, so negative values are accepted here, unlike for id and
		/// lastEventId.
		/// </summary>
		private long lastEventTS;
		private string lastInventorySt;
		private string lastInventoryTS;
		private string lcOwn;
		private string modTs;
		private string mode;
		private string model;
		private string monPolDn;
		/// <summary>
		/// The second naming value. No constructor sets it, so until LoadFromXml sees a name
		/// attribute it is null, and MakeRn then yields text ending in "-".
		/// </summary>
		private string name;
		private string operSt;
		/// <summary>
		/// Kept as raw text, with no conversion on read or write; its meta range is 0-65535 rather
		/// than the 0-4294967295 used by every other entry.
		/// </summary>
		private string port;
		private string pwd;
		private string remoteErrMsg;
		private string remoteOperIssues;
		private string rev;
		private string rootContName;
		private string scope;
		private string ser;
		private string setDeployIssues;
		private string setRemoteOperIssues;
		private string unsetDeployIssues;
		private string unsetRemoteOperIssues;
		private string usr;
		private string vendor;
		#endregion

		#region PROPERTIES
		/// <summary>
		/// Sets no parent and no field here. Only LoadFromXml gives the object its values.
		/// </summary>
		public CompCtrlr() : base()
		{
		}
		/// <summary>
		/// Links both ways: records pMo as the parent, then registers this object among pMo's
		/// children. pMo must not be null, because the second call dereferences it directly.
		/// </summary>
		public CompCtrlr(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Links to the parent in the same way as the one-argument form, then stores domName. name
		/// stays null, so with domName "d1" MakeRn returns "ctrlr-[d1]-" until name is loaded.
		/// </summary>
		public CompCtrlr(ManagedObject pMo, string domName)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.domName = domName;
		}
		public string ApiVer {
			get { return apiVer; }
		}
		/// <summary>
		/// Every AciPropertyMeta call here follows one layout: property name, XML attribute name,
		/// CLR type, version tag, access kind, then either a minimum and a max size or two nulls,
		/// then a pattern, a list of allowed values and a list of ranges. This entry is a read-only
		/// string with minimum 0 and max size 512.
		/// </summary>
		public static readonly AciPropertyMeta ApiVerMeta = new AciPropertyMeta("ApiVer", 
		   					"apiVer",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					(uint)0
		   		, 512//max-size
												, null,	new string[] { }
												, new string[] { "0-4294967295"}
								);
		protected internal string ChildAction {
			get { return childAction; }
		}
		public string CtrlrPKey {
			get { return ctrlrPKey; }
		}
		/// <summary>
		/// Read-only string with max size 256, the smaller of the two sizes used in this class.
		/// </summary>
		public static readonly AciPropertyMeta CtrlrPKeyMeta = new AciPropertyMeta("CtrlrPKey", 
		   					"ctrlrPKey",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					(uint)0
		   		, 256//max-size
												, null,	new string[] { }
												, new string[] { "0-4294967295"}
								);
		public string DeployIssues {
			get { return deployIssues; }
		}
		/// <summary>
		/// The pattern describes a comma-separated list of issue tokens: up to 18 tokens each
		/// followed by a comma, then at most one final token. Both parts may match zero times, so
		/// the empty string fits. For example, "dvs-error,invalid-encap" is one token plus comma
		/// followed by a final token.
		/// </summary>
		public static readonly AciPropertyMeta DeployIssuesMeta = new AciPropertyMeta("DeployIssues", 
		   					"deployIssues",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					null, null
		   		// MIN , MAX-SIZE
												, "((defaultValue|none|invalid-mcast-addr|dvs-config-failed|no-ctrlr-dn|proc-vmm-error|invalid-encap|policy-not-found|dvs-version-error|dvs-prep-error|dvs-error|ctrlr-unsupported|pg-api-error|unsupported-ctrlr|vdn-error|ctrlr-not-deployable|lacp-apply-failed|no-ctrlr-map|prep-vxlan-error),){0,18}(defaultValue|none|invalid-mcast-addr|dvs-config-failed|no-ctrlr-dn|proc-vmm-error|invalid-encap|policy-not-found|dvs-version-error|dvs-prep-error|dvs-error|ctrlr-unsupported|pg-api-error|unsupported-ctrlr|vdn-error|ctrlr-not-deployable|lacp-apply-failed|no-ctrlr-map|prep-vxlan-error){0,1}"
												, new string[] { }
												, new string[] { "0-4294967295"}
								);
		public string Descr {
			get { return descr; }
		}
		/// <summary>
		/// The only ReadWrite property entry besides Status. The pattern allows up to 128
		/// characters drawn from letters, digits, space and the listed punctuation. This class
		/// offers no setter, so descr changes only through LoadFromXml.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", 
		   					"descr",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadWrite,
		   					null, null
		   		// MIN , MAX-SIZE
												, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}"
												, new string[] { }
												, new string[] { "0-4294967295"}
								);
		/// <summary>
		/// Describes the inherited dn field; there is no Dn getter in this class. Its 256 max size
		/// matches RnMeta's.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", 
		   					"dn",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					(uint)0
		   		, 256//max-size
												, null,	new string[] { }
												, new string[] { "0-4294967295"}
								);
		public string DomName {
			get { return domName; }
		}
		/// <summary>
		/// Naming access with minimum 1 and max size 512. Together with NameMeta, this is one of
		/// the two entries whose minimum is 1 rather than 0.
		/// </summary>
		public static readonly AciPropertyMeta DomNameMeta = new AciPropertyMeta("DomName", 
		   					"domName",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.Naming,
		   					(uint)1
		   		, 512//max-size
												, null,	new string[] { }
												, new string[] { "0-4294967295"}
								);
		public string DvsVersion {
			get { return dvsVersion; }
		}
		/// <summary>
		/// Uses a fixed list of allowed values instead of a pattern. "defaultValue" appears in
		/// nearly every such list in this class.
		/// </summary>
		public static readonly AciPropertyMeta DvsVersionMeta = new AciPropertyMeta("DvsVersion", 
		   					"dvsVersion",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					null, null
		   		// MIN , MAX-SIZE
												, null
																	, new string[] { "5.1", "5.5", "defaultValue", "unmanaged"}
												, new string[] { "0-4294967295"}
								);
		public string HostOrIp {
			get { return hostOrIp; }
		}
		public static readonly AciPropertyMeta HostOrIpMeta = new AciPropertyMeta("HostOrIp", 
		   					"hostOrIp",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					(uint)0
		   		, 512//max-size
												, null,	new string[] { }
												, new string[] { "0-4294967295"}
								);
		public ulong Id {
			get { return id; }
		}
		/// <summary>
		/// Typed as ulong, while the range list still carries the same 0-4294967295 string as the
		/// other entries.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", 
		   					"id",    //xml Name
		   					typeof(ulong),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					null, null
		   		// MIN , MAX-SIZE
												, null
																					, new string[] { }
												, new string[] { "0-4294967295"}
								);
		public string InventoryTrigSt {
			get { return inventoryTrigSt; }
		}
		/// <summary>
		/// Allowed values are limited to "defaultValue", "triggered" and "untriggered"; LoadFromXml
		/// stores whatever text arrives without checking it.
		/// </summary>
		public static readonly AciPropertyMeta InventoryTrigStMeta = new AciPropertyMeta("InventoryTrigSt", 
		   					"inventoryTrigSt",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					null, null
		   		// MIN , MAX-SIZE
												, null
																	, new string[] { "defaultValue", "triggered", "untriggered"}
												, new string[] { "0-4294967295"}
								);
		public string Key {
			get { return key; }
		}
		public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", 
		   					"key",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					(uint)0
		   		, 512//max-size
												, null,	new string[] { }
												, new string[] { "0-4294967295"}
								);
		public uint LastEventId {
			get { return lastEventId; }
		}
		public static readonly AciPropertyMeta LastEventIdMeta = new AciPropertyMeta("LastEventId", 
		   					"lastEventId",    //xml Name
		   					typeof(uint),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					null, null
		   		// MIN , MAX-SIZE
												, null
																					, new string[] { }
												, new string[] { "0-4294967295"}
								);
		public long LastEventTS {
			get { return lastEventTS; }
		}
		public static readonly AciPropertyMeta LastEventTSMeta = new AciPropertyMeta("LastEventTS", 
		   					"lastEventTS",    //xml Name
		   					typeof(long),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					null, null
		   		// MIN , MAX-SIZE
												, null
																					, new string[] { }
												, new string[] { "0-4294967295"}
								);
		public string LastInventorySt {
			get { return lastInventorySt; }
		}
		/// <summary>
		/// The only property entry tagged with _VersionMeta.Version103n; every other entry uses
		/// Version102j.
		/// </summary>
		public static readonly AciPropertyMeta LastInventoryStMeta = new AciPropertyMeta("LastInventorySt", 
		   					"lastInventorySt",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version103n,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					null, null
		   		// MIN , MAX-SIZE
												, null
																	, new string[] { "completed", "defaultValue", "failed", "partial"}
												, new string[] { "0-4294967295"}
								);
		public string LastInventoryTS {
			get { return lastInventoryTS; }
		}
		/// <summary>
		/// The pattern reads a four-digit year, month 01-12 and day 00-31, then "T", hour 00-23,
		/// minutes and seconds, an optional dot with three digits, and an optional offset that
		/// begins with "+" only. The literal values "defaultValue" and "never" are listed as
		/// alternatives.
		/// </summary>
		public static readonly AciPropertyMeta LastInventoryTSMeta = new AciPropertyMeta("LastInventoryTS", 
		   					"lastInventoryTS",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					null, null
		   		// MIN , MAX-SIZE
												, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?"
																	, new string[] { "defaultValue", "never"}
												, new string[] { "0-4294967295"}
								);
		public string LcOwn {
			get { return lcOwn; }
		}
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", 
		   					"lcOwn",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					null, null
		   		// MIN , MAX-SIZE
												, null
																	, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}
												, new string[] { "0-4294967295"}
								);
		public string ModTs {
			get { return modTs; }
		}
		/// <summary>
		/// Uses the same timestamp pattern and the same "defaultValue"/"never" alternatives as
		/// LastInventoryTSMeta.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", 
		   					"modTs",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					null, null
		   		// MIN , MAX-SIZE
												, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?"
																	, new string[] { "defaultValue", "never"}
												, new string[] { "0-4294967295"}
								);
		public string Mode {
			get { return mode; }
		}
		public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", 
		   					"mode",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					null, null
		   		// MIN , MAX-SIZE
												, null
																	, new string[] { "default", "defaultValue", "n1kv"}
												, new string[] { "0-4294967295"}
								);
		public string Model {
			get { return model; }
		}
		public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", 
		   					"model",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					(uint)0
		   		, 512//max-size
												, null,	new string[] { }
												, new string[] { "0-4294967295"}
								);
		public string MonPolDn {
			get { return monPolDn; }
		}
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", 
		   					"monPolDn",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					(uint)0
		   		, 256//max-size
												, null,	new string[] { }
												, new string[] { "0-4294967295"}
								);
		public string Name {
			get { return name; }
		}
		/// <summary>
		/// Naming access with a size of 1 to 128, tighter than the 512 allowed for domName.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", 
		   					"name",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.Naming,
		   					(uint)1
		   		, 128//max-size
												, null,	new string[] { }
												, new string[] { "0-4294967295"}
								);
		public string OperSt {
			get { return operSt; }
		}
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", 
		   					"operSt",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					null, null
		   		// MIN , MAX-SIZE
												, null
																	, new string[] { "deallocated", "defaultValue", "offline", "online", "unknown"}
												, new string[] { "0-4294967295"}
								);
		public string Port {
			get { return port; }
		}
		/// <summary>
		/// The only entry whose range is 0-65535 instead of 0-4294967295, although the value is
		/// stored and typed as a string.
		/// </summary>
		public static readonly AciPropertyMeta PortMeta = new AciPropertyMeta("Port", 
		   					"port",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					null, null
		   		// MIN , MAX-SIZE
												, null
																	, new string[] { "defaultValue"}
												, new string[] { "0-65535"}
								);
		public string Pwd {
			get { return pwd; }
		}
		/// <summary>
		/// Read-only string with no size, pattern or allowed values given. WriteXml still emits it
		/// like any other attribute when the option is All.
		/// </summary>
		public static readonly AciPropertyMeta PwdMeta = new AciPropertyMeta("Pwd", 
		   					"pwd",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					null, null
		   		// MIN , MAX-SIZE
												, null
												, new string[] { }
												, new string[] { "0-4294967295"}
								);
		public string RemoteErrMsg {
			get { return remoteErrMsg; }
		}
		public static readonly AciPropertyMeta RemoteErrMsgMeta = new AciPropertyMeta("RemoteErrMsg", 
		   					"remoteErrMsg",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					(uint)0
		   		, 512//max-size
												, null,	new string[] { }
												, new string[] { "0-4294967295"}
								);
		public string RemoteOperIssues {
			get { return remoteOperIssues; }
		}
		/// <summary>
		/// Same comma-list shape as DeployIssuesMeta but with a different token set: up to 15
		/// tokens each followed by a comma, plus at most one more. So "connection-down,ps-error"
		/// fits, and so does the empty string.
		/// </summary>
		public static readonly AciPropertyMeta RemoteOperIssuesMeta = new AciPropertyMeta("RemoteOperIssues", 
		   					"remoteOperIssues",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					null, null
		   		// MIN , MAX-SIZE
												, "((defaultValue|none|invalid-portgroup-name|lnode-name-mismatch|event-channel-down|lnode-deleted|partial-inv|vsmgmt-error|connection-down|portgroup-encap-changed|ps-error|mtu-mismatch|portgroup-deleted|invalid-backing|discovery-protocol-mismatch|invalid-portgroup-exist),){0,15}(defaultValue|none|invalid-portgroup-name|lnode-name-mismatch|event-channel-down|lnode-deleted|partial-inv|vsmgmt-error|connection-down|portgroup-encap-changed|ps-error|mtu-mismatch|portgroup-deleted|invalid-backing|discovery-protocol-mismatch|invalid-portgroup-exist){0,1}"
												, new string[] { }
												, new string[] { "0-4294967295"}
								);
		public string Rev {
			get { return rev; }
		}
		public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev", 
		   					"rev",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					(uint)0
		   		, 512//max-size
												, null,	new string[] { }
												, new string[] { "0-4294967295"}
								);
		/// <summary>
		/// Describes the inherited rn field. When rn arrives empty, LoadFromXml and WriteXml derive
		/// its value from dn.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", 
		   					"rn",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					(uint)0
		   		, 256//max-size
												, null,	new string[] { }
												, new string[] { "0-4294967295"}
								);
		public string RootContName {
			get { return rootContName; }
		}
		public static readonly AciPropertyMeta RootContNameMeta = new AciPropertyMeta("RootContName", 
		   					"rootContName",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					(uint)0
		   		, 512//max-size
												, null,	new string[] { }
												, new string[] { "0-4294967295"}
								);
		public string Scope {
			get { return scope; }
		}
		public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", 
		   					"scope",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					null, null
		   		// MIN , MAX-SIZE
												, null
																	, new string[] { "MicrosoftSCVMM", "defaultValue", "iaas", "network", "unmanaged", "vm"}
												, new string[] { "0-4294967295"}
								);
		public string Ser {
			get { return ser; }
		}
		public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta("Ser", 
		   					"ser",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					null, null
		   		// MIN , MAX-SIZE
												, null
																					, new string[] { }
												, new string[] { "0-4294967295"}
								);
		public string SetDeployIssues {
			get { return setDeployIssues; }
		}
		/// <summary>
		/// The pattern is identical, character for character, to DeployIssuesMeta's, so the two
		/// token lists are the same.
		/// </summary>
		public static readonly AciPropertyMeta SetDeployIssuesMeta = new AciPropertyMeta("SetDeployIssues", 
		   					"setDeployIssues",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					null, null
		   		// MIN , MAX-SIZE
												, "((defaultValue|none|invalid-mcast-addr|dvs-config-failed|no-ctrlr-dn|proc-vmm-error|invalid-encap|policy-not-found|dvs-version-error|dvs-prep-error|dvs-error|ctrlr-unsupported|pg-api-error|unsupported-ctrlr|vdn-error|ctrlr-not-deployable|lacp-apply-failed|no-ctrlr-map|prep-vxlan-error),){0,18}(defaultValue|none|invalid-mcast-addr|dvs-config-failed|no-ctrlr-dn|proc-vmm-error|invalid-encap|policy-not-found|dvs-version-error|dvs-prep-error|dvs-error|ctrlr-unsupported|pg-api-error|unsupported-ctrlr|vdn-error|ctrlr-not-deployable|lacp-apply-failed|no-ctrlr-map|prep-vxlan-error){0,1}"
												, new string[] { }
												, new string[] { "0-4294967295"}
								);
		public string SetRemoteOperIssues {
			get { return setRemoteOperIssues; }
		}
		/// <summary>
		/// The pattern is identical to RemoteOperIssuesMeta's.
		/// </summary>
		public static readonly AciPropertyMeta SetRemoteOperIssuesMeta = new AciPropertyMeta("SetRemoteOperIssues", 
		   					"setRemoteOperIssues",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					null, null
		   		// MIN , MAX-SIZE
												, "((defaultValue|none|invalid-portgroup-name|lnode-name-mismatch|event-channel-down|lnode-deleted|partial-inv|vsmgmt-error|connection-down|portgroup-encap-changed|ps-error|mtu-mismatch|portgroup-deleted|invalid-backing|discovery-protocol-mismatch|invalid-portgroup-exist),){0,15}(defaultValue|none|invalid-portgroup-name|lnode-name-mismatch|event-channel-down|lnode-deleted|partial-inv|vsmgmt-error|connection-down|portgroup-encap-changed|ps-error|mtu-mismatch|portgroup-deleted|invalid-backing|discovery-protocol-mismatch|invalid-portgroup-exist){0,1}"
												, new string[] { }
												, new string[] { "0-4294967295"}
								);
		/// <summary>
		/// ReadWrite, and describes the inherited status field. The pattern accepts up to three of
		/// "created", "modified" and "deleted" joined by commas, for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", 
		   					"status",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadWrite,
		   					null, null
		   		// MIN , MAX-SIZE
												, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
												, new string[] { }
												, new string[] { "0-4294967295"}
								);
		public string UnsetDeployIssues {
			get { return unsetDeployIssues; }
		}
		/// <summary>
		/// The pattern is identical to DeployIssuesMeta's.
		/// </summary>
		public static readonly AciPropertyMeta UnsetDeployIssuesMeta = new AciPropertyMeta("UnsetDeployIssues", 
		   					"unsetDeployIssues",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					null, null
		   		// MIN , MAX-SIZE
												, "((defaultValue|none|invalid-mcast-addr|dvs-config-failed|no-ctrlr-dn|proc-vmm-error|invalid-encap|policy-not-found|dvs-version-error|dvs-prep-error|dvs-error|ctrlr-unsupported|pg-api-error|unsupported-ctrlr|vdn-error|ctrlr-not-deployable|lacp-apply-failed|no-ctrlr-map|prep-vxlan-error),){0,18}(defaultValue|none|invalid-mcast-addr|dvs-config-failed|no-ctrlr-dn|proc-vmm-error|invalid-encap|policy-not-found|dvs-version-error|dvs-prep-error|dvs-error|ctrlr-unsupported|pg-api-error|unsupported-ctrlr|vdn-error|ctrlr-not-deployable|lacp-apply-failed|no-ctrlr-map|prep-vxlan-error){0,1}"
												, new string[] { }
												, new string[] { "0-4294967295"}
								);
		public string UnsetRemoteOperIssues {
			get { return unsetRemoteOperIssues; }
		}
		/// <summary>
		/// The pattern is identical to RemoteOperIssuesMeta's.
		/// </summary>
		public static readonly AciPropertyMeta UnsetRemoteOperIssuesMeta = new AciPropertyMeta("UnsetRemoteOperIssues", 
		   					"unsetRemoteOperIssues",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					null, null
		   		// MIN , MAX-SIZE
												, "((defaultValue|none|invalid-portgroup-name|lnode-name-mismatch|event-channel-down|lnode-deleted|partial-inv|vsmgmt-error|connection-down|portgroup-encap-changed|ps-error|mtu-mismatch|portgroup-deleted|invalid-backing|discovery-protocol-mismatch|invalid-portgroup-exist),){0,15}(defaultValue|none|invalid-portgroup-name|lnode-name-mismatch|event-channel-down|lnode-deleted|partial-inv|vsmgmt-error|connection-down|portgroup-encap-changed|ps-error|mtu-mismatch|portgroup-deleted|invalid-backing|discovery-protocol-mismatch|invalid-portgroup-exist){0,1}"
												, new string[] { }
												, new string[] { "0-4294967295"}
								);
		public string Usr {
			get { return usr; }
		}
		/// <summary>
		/// Read-only string with max size 512, the same limits as most of the other plain string
		/// entries.
		/// </summary>
		public static readonly AciPropertyMeta UsrMeta = new AciPropertyMeta("Usr", 
		   					"usr",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					(uint)0
		   		, 512//max-size
												, null,	new string[] { }
												, new string[] { "0-4294967295"}
								);
		public string Vendor {
			get { return vendor; }
		}
		public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", 
		   					"vendor",    //xml Name
		   					typeof(string),
		   					_VersionMeta.Version102j,
		   					AciPropertyMeta.AccessType.ReadOnly,
		   					(uint)0
		   		, 512//max-size
												, null,	new string[] { }
												, new string[] { "0-4294967295"}
								);


		/// <summary>
		/// The value MarkDirty stores into dirtyMask0; it has only the low four bits set.
		/// </summary>
		private const uint FLD_MASK0 = 0x0F;
	   /// <summary>
	   /// Assigns rather than ORs, so any other bits already in dirtyMask0 are cleared. WriteXml
	   /// with the Dirty option writes only when IsDirty() holds.
	   /// </summary>
	   public override void MarkDirty() { dirtyMask0 = FLD_MASK0;}
		#region META-INFO
		/// <summary>
		/// Holds the same two privilege names that are passed to Meta. It is public, static and not
		/// readonly, so callers can replace it without changing Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin", "vmm-connectivity"};
		/// <summary>
		/// Gathers the class's metadata: XML name "compCtrlr", the naming template that MakeRn
		/// follows, OutputOnly access, the list of dependent class names, the privileges and every
		/// property entry. C# runs static initializers in textual order, so each *Meta field must
		/// stay declared above this one; otherwise the array would capture null.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CompCtrlr", "compCtrlr", "ctrlr-{[DomName]}-{name}"
					//		DEPENDENT CLASSES
												, _VersionMeta.Version102j
												, AciMoMeta.AccessType.OutputOnly
												,new string[] { "AaaDomainRef"	,"AaaIDomainRef"	,"CompEpPD"	,"CompHv"	,"CompPolCont"	,"CompRsCtrlr"	,"CompRsDom"	,"CompRtCtrlr"	,"CompVm"	,"FaultCounts"	,"FaultInst"	,"FvnsMcastAddrInstDef"	,"FvnsVxlanInstDef"	,"HealthInst"	,"HvsLNode"	,"InfraEpPDDef"	}												  
												,new string[] { "admin", "vmm-connectivity"}
												, new AciPropertyMeta[] {
																	CompCtrlr.ApiVerMeta
																	,CompCtrlr.CtrlrPKeyMeta
																	,CompCtrlr.DeployIssuesMeta
																	,CompCtrlr.DescrMeta
																	,CompCtrlr.DnMeta
																	,CompCtrlr.DomNameMeta
																	,CompCtrlr.DvsVersionMeta
																	,CompCtrlr.HostOrIpMeta
																	,CompCtrlr.IdMeta
																	,CompCtrlr.InventoryTrigStMeta
																	,CompCtrlr.KeyMeta
																	,CompCtrlr.LastEventIdMeta
																	,CompCtrlr.LastEventTSMeta
																	,CompCtrlr.LastInventoryStMeta
																	,CompCtrlr.LastInventoryTSMeta
																	,CompCtrlr.LcOwnMeta
																	,CompCtrlr.ModTsMeta
																	,CompCtrlr.ModeMeta
																	,CompCtrlr.ModelMeta
																	,CompCtrlr.MonPolDnMeta
																	,CompCtrlr.NameMeta
																	,CompCtrlr.OperStMeta
																	,CompCtrlr.PortMeta
																	,CompCtrlr.PwdMeta
																	,CompCtrlr.RemoteErrMsgMeta
																	,CompCtrlr.RemoteOperIssuesMeta
																	,CompCtrlr.RevMeta
																	,CompCtrlr.RnMeta
																	,CompCtrlr.RootContNameMeta
																	,CompCtrlr.ScopeMeta
																	,CompCtrlr.SerMeta
																	,CompCtrlr.SetDeployIssuesMeta
																	,CompCtrlr.SetRemoteOperIssuesMeta
																	,CompCtrlr.StatusMeta
																	,CompCtrlr.UnsetDeployIssuesMeta
																	,CompCtrlr.UnsetRemoteOperIssuesMeta
																	,CompCtrlr.UsrMeta
																	,CompCtrlr.VendorMeta
																	}
					);
		#endregion
		#endregion

		#region READ XML
		/// <summary>
		/// Expects the reader to be on this element's start tag. It takes values from the
		/// attributes first, then walks the content, building children until it reaches the
		/// matching end tag. The handle is stored with SetHandle and is also passed to every child.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read before moving to the attributes, because once the reader sits on an
			// attribute IsEmptyElement reports false. Without this, a self-closing element would
			// be treated as having content.
			bool isEmpty = r.IsEmptyElement;
			//handle xml attributes
			SetHandle(Acihandle);
			// Visits attributes in document order. When this loop ends, the reader stays on the
			// last attribute.
			while (r.MoveToNextAttribute()) { 
				// Each attribute is handled on its own; a failure in one does not stop the rest
				// from being read.
				try {
					switch (r.Name)
					{
						case "apiVer":  // String
							this.apiVer = r.Value;
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "ctrlrPKey":  // String
							this.ctrlrPKey = r.Value;
							break;
						case "deployIssues":  // String
							this.deployIssues = r.Value;
							break;
						case "descr":  // String
							this.descr = r.Value;
							break;
						case "dn":  // String
							this.dn = r.Value;
							break;
						case "domName":  // String
							this.domName = r.Value;
							break;
						case "dvsVersion":  // String
							this.dvsVersion = r.Value;
							break;
						case "hostOrIp":  // String
							this.hostOrIp = r.Value;
							break;
						case "id":  // Uint64
							// For example, "42" becomes 42. Text like "abc" throws FormatException
							// and "-1" throws OverflowException; both are caught below, and the
							// text is kept in xtraProperty.
							this.id = XmlConvert.ToUInt64(r.Value);
							break;
						case "inventoryTrigSt":  // String
							this.inventoryTrigSt = r.Value;
							break;
						case "key":  // String
							this.key = r.Value;
							break;
						case "lastEventId":  // Uint32
							this.lastEventId = XmlConvert.ToUInt32(r.Value);
							break;
						case "lastEventTS":  // Int64
							this.lastEventTS = XmlConvert.ToInt64(r.Value);
							break;
						case "lastInventorySt":  // String
							this.lastInventorySt = r.Value;
							break;
						case "lastInventoryTS":  // String
							this.lastInventoryTS = r.Value;
							break;
						case "lcOwn":  // String
							this.lcOwn = r.Value;
							break;
						case "modTs":  // String
							this.modTs = r.Value;
							break;
						case "mode":  // String
							this.mode = r.Value;
							break;
						case "model":  // String
							this.model = r.Value;
							break;
						case "monPolDn":  // String
							this.monPolDn = r.Value;
							break;
						case "name":  // String
							this.name = r.Value;
							break;
						case "operSt":  // String
							this.operSt = r.Value;
							break;
						case "port":  // String
							this.port = r.Value;
							break;
						case "pwd":  // String
							this.pwd = r.Value;
							break;
						case "remoteErrMsg":  // String
							this.remoteErrMsg = r.Value;
							break;
						case "remoteOperIssues":  // String
							this.remoteOperIssues = r.Value;
							break;
						case "rev":  // String
							this.rev = r.Value;
							break;
						case "rn":  // String
							// An empty rn attribute is replaced by dn with everything up to its
							// last slash removed, skipping slashes inside brackets: balancing
							// groups count open brackets, and the conditional fails while any
							// remain open. For "comp/prov-x/ctrlr-[a/b]-n", the slash in "[a/b]"
							// is skipped, giving "ctrlr-[a/b]-n". This works only if dn was
							// already set, for example by an earlier dn attribute.
							this.rn = ((string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(this.dn)))? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
							break;
						case "rootContName":  // String
							this.rootContName = r.Value;
							break;
						case "scope":  // String
							this.scope = r.Value;
							break;
						case "ser":  // String
							this.ser = r.Value;
							break;
						case "setDeployIssues":  // String
							this.setDeployIssues = r.Value;
							break;
						case "setRemoteOperIssues":  // String
							this.setRemoteOperIssues = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "unsetDeployIssues":  // String
							this.unsetDeployIssues = r.Value;
							break;
						case "unsetRemoteOperIssues":  // String
							this.unsetRemoteOperIssues = r.Value;
							break;
						case "usr":  // String
							this.usr = r.Value;
							break;
						case "vendor":  // String
							this.vendor = r.Value;
							break;
						default:
							// Any attribute without a case is kept, keyed by Utils.FirstCharUpper
							// of its name, so unknown attributes are not lost.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// Reached when a conversion throws or when Add fails. It assigns through the
					// indexer under the same key, so the raw text always ends up in xtraProperty.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children, so the method returns with the reader still
			// on its last attribute.
			if (isEmpty)
			{
				return;
			}
			// Reads this element's content one node at a time. Each child's LoadFromXml must leave
			// the reader no further than that child's own end, so that the next EndElement seen
			// here is this element's.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					// This element's end tag; parsing of this object is complete.
					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					// Text, whitespace, comments and other non-element nodes are skipped.
					continue;
				}
				// The element name selects the type to create.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				// The child is added before it is loaded, so if its LoadFromXml throws, the partly
				// filled child stays in the list.
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}
		#endregion

		#region RW CLASS; BUILD/REMOVE Child;
		/// <summary>
		/// Appends mo to the child list. Unlike the constructors, it does not call
		/// SetParentManagedObject or AddManagedObject, so mo's parent link stays as it is.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		#endregion
		#region WRITE XML
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Uses "compCtrlr", the same XML name given to Meta, so written output can be read
			// back by LoadFromXml and ClassFactory.
			WriteXml(w,"compCtrlr", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{   //handle xml attributes
			// With the Dirty option and a clean object, nothing is written, not even an empty
			// element.
			if (option == WriteXmlOption.Dirty && ! IsDirty()) return;
			w.WriteStartElement(localName);
			// Attributes are written only when option is All. Any other option emits
			// just the element and its children.
			if (option == WriteXmlOption.All)
			{
				// When a string field is null, WriteAttributeString writes the attribute with an
				// empty value, so every attribute appears with the All option even if it was never
				// loaded.
				w.WriteAttributeString("apiVer", this.apiVer);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ctrlrPKey", this.ctrlrPKey);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("deployIssues", this.deployIssues);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("descr", this.descr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("domName", this.domName);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dvsVersion", this.dvsVersion);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("hostOrIp", this.hostOrIp);
			}
			if (option == WriteXmlOption.All)
			{
				// Numeric fields are always written; one that was never loaded comes out as "0".
				w.WriteAttributeString("id", XmlConvert.ToString(this.id));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("inventoryTrigSt", this.inventoryTrigSt);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("key", this.key);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastEventId", XmlConvert.ToString(this.lastEventId));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastEventTS", XmlConvert.ToString(this.lastEventTS));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastInventorySt", this.lastInventorySt);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastInventoryTS", this.lastInventoryTS);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("mode", this.mode);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("model", this.model);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("monPolDn", this.monPolDn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("name", this.name);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("operSt", this.operSt);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("port", this.port);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pwd", this.pwd);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("remoteErrMsg", this.remoteErrMsg);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("remoteOperIssues", this.remoteOperIssues);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rev", this.rev);
			}
			if (option == WriteXmlOption.All)
			{
				// Applies the same bracket-aware dn tail as LoadFromXml, but only to the output;
				// the rn field itself is left unchanged. With rn empty and dn "a/ctrlr-[d]-n", the
				// attribute written is "ctrlr-[d]-n".
				w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn)) && (!string.IsNullOrEmpty(this.dn)))? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rootContName", this.rootContName);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("scope", this.scope);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ser", this.ser);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("setDeployIssues", this.setDeployIssues);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("setRemoteOperIssues", this.setRemoteOperIssues);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unsetDeployIssues", this.unsetDeployIssues);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unsetRemoteOperIssues", this.unsetRemoteOperIssues);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("usr", this.usr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("vendor", this.vendor);
			}
			//child objects if any
			childWriteXml(w, option);
			// Closed after the children are written, so they are nested inside this element.
			w.WriteEndElement();
		}
		#endregion

		#region HELPER
    /// <summary>
    /// Builds the relative name from the naming values. With domName "d1" and name "n1" it returns
    /// "ctrlr-[d1]-n1"; a null value formats as empty text.
    /// </summary>
    public override string MakeRn() {
      return string.Format("ctrlr-[{0}]-{1}",this.domName,this.name);
    }
		/// <summary>
		/// Returns the fixed text "None", whatever the object's state.
		/// </summary>
		public string MakePDn() {
      return string.Format("None");
		}
		#endregion
	}
}
