/*
 * Holds a read-only task record as a managed object that is filled from XML and written back out
 * as XML. LoadFromXml copies each known attribute into a private field and parses fail, runId and
 * try with XmlConvert. Unknown attributes, and values that fail to parse, go to xtraProperty. It
 * then builds a child object for each nested element through ClassFactory. WriteXml emits the same
 * fields as attributes when asked for everything and hands children to childWriteXml. MakeRn
 * derives the relative name from id, and the static meta fields describe each property's type,
 * access and allowed values.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	


	/// <summary>
	/// <pre>
	/// Endpoint Application Profile Provider Default Task
	/// </pre>
	/// </summary>
	public class VnsEPgDefTask	: ManagedObject
	{

		#region Constructors

		public VnsEPgDefTask() : base()
		{
		}

		/// <summary>
		/// Attaches the new object to an existing tree by setting the parent link first and then
		/// having the parent register this object among its managed objects.
		/// </summary>
		public VnsEPgDefTask(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#endregion
		#region Methods



		public override void MarkDirty()
		{
			// Flags the object as modified by setting dirtyMask0 to the whole FLD_MASK0 value, so
			// every bit of that mask is set at once.
			dirtyMask0 = FLD_MASK0;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Every property in this class has only a getter; in the code shown, the fields get values
		/// only from LoadFromXml, so an object built with a constructor reports null strings and
		/// zero numbers until XML is loaded. ChildAction alone is protected internal rather than
		/// public.
		/// </summary>
		protected internal string ChildAction { 
			get {
				return childAction;
			}
		}
		public  string Data { 
			get {
				return data;
			}
		}
		
		public  string Descr { 
			get {
				return descr;
			}
		}
		
		public  string EndTs { 
			get {
				return endTs;
			}
		}
		
		/// <summary>
		/// Parsed as a 32-bit unsigned value; if the attribute text does not parse, this keeps its
		/// earlier value (zero on a new object) and the text is kept in xtraProperty instead.
		/// </summary>
		public  uint Fail { 
			get {
				return fail;
			}
		}
		
		public  string Id { 
			get {
				return id;
			}
		}
		
		public  string InvErrCode { 
			get {
				return invErrCode;
			}
		}
		
		public  string InvErrDescr { 
			get {
				return invErrDescr;
			}
		}
		
		public  string InvRslt { 
			get {
				return invRslt;
			}
		}
		
		public  string LcOwn { 
			get {
				return lcOwn;
			}
		}
		
		public  string ModTs { 
			get {
				return modTs;
			}
		}
		
		public  string ODn { 
			get {
				return oDn;
			}
		}
		
		public  string OperSt { 
			get {
				return operSt;
			}
		}
		
		public  string OriginMinority { 
			get {
				return originMinority;
			}
		}
		
		public  uint RunId { 
			get {
				return runId;
			}
		}
		
		public  string StartTs { 
			get {
				return startTs;
			}
		}
		
		/// <summary>
		/// Held as a byte, so a loaded value above 255, such as "300", makes XmlConvert.ToByte
		/// throw, and the raw text is stored in xtraProperty rather than here.
		/// </summary>
		public  byte Try { 
			get {
				return @try;
			}
		}
		
		public  string Ts { 
			get {
				return ts;
			}
		}
		#endregion



		#region Methods

		
			
		/// <summary>
		/// Add a child to ManagedObject tree
		/// </summary>
		/// <param name="mo"></param>
		public void AddChild(ManagedObject mo)
		{
			// Appends with no duplicate or null check; the same list also receives the children
			// that LoadFromXml builds.
			child.Add(mo);
		}
		
		#region write Xml methods

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Supplies "vnsEPgDefTask" as the element name; the overload below does all the
			// writing.
			WriteXml(w, "vnsEPgDefTask", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under the Dirty option a clean object writes nothing at all, not even its children,
			// because it returns before the start element is written.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				// If Dirty WriteXML is called, only write out xml if current MO is dirty. Our intermidiate containment MO do not qualifies.
				return;
			}

			w.WriteStartElement(localName);
			// Each attribute is written only for WriteXmlOption.All, so any other option that
			// passes the dirty check produces an element with no attributes, holding just what
			// childWriteXml emits.
			if (option == WriteXmlOption.All )
			{
				w.WriteAttributeString("childAction",  childAction 
);
			}
			if (option == WriteXmlOption.All )
			{
				w.WriteAttributeString("data",  data 
);
			}
			if (option == WriteXmlOption.All )
			{
				w.WriteAttributeString("descr",  descr 
);
			}
			if (option == WriteXmlOption.All )
			{
				// dn, rn and status are written here but are not among this class's private
				// fields; they come from the base class.
				w.WriteAttributeString("dn",  dn 
);
			}
			if (option == WriteXmlOption.All )
			{
				w.WriteAttributeString("endTs",  endTs 
);
			}
			if (option == WriteXmlOption.All )
			{
				// Numeric fields go through XmlConvert so they are written in culture-independent
				// form, matching the XmlConvert parsing in LoadFromXml.
				w.WriteAttributeString("fail",  XmlConvert.ToString(fail) 
);
			}
			if (option == WriteXmlOption.All )
			{
				w.WriteAttributeString("id",  id 
);
			}
			if (option == WriteXmlOption.All )
			{
				w.WriteAttributeString("invErrCode",  invErrCode 
);
			}
			if (option == WriteXmlOption.All )
			{
				w.WriteAttributeString("invErrDescr",  invErrDescr 
);
			}
			if (option == WriteXmlOption.All )
			{
				w.WriteAttributeString("invRslt",  invRslt 
);
			}
			if (option == WriteXmlOption.All )
			{
				w.WriteAttributeString("lcOwn",  lcOwn 
);
			}
			if (option == WriteXmlOption.All )
			{
				w.WriteAttributeString("modTs",  modTs 
);
			}
			if (option == WriteXmlOption.All )
			{
				w.WriteAttributeString("oDn",  oDn 
);
			}
			if (option == WriteXmlOption.All )
			{
				w.WriteAttributeString("operSt",  operSt 
);
			}
			if (option == WriteXmlOption.All )
			{
				w.WriteAttributeString("originMinority",  originMinority 
);
			}
			if (option == WriteXmlOption.All )
			{
				// When rn is empty but dn is set, rn is derived from dn. The balancing-group
				// pattern greedily matches up to the last slash that is not inside square brackets
				// and removes it. For example, "uni/tn-a/x-[p/q]" becomes "x-[p/q]", because the
				// slash inside the brackets leaves the group count nonzero and the conditional
				// rejects it. A dn with no such slash comes back unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn 
);
			}
			if (option == WriteXmlOption.All )
			{
				w.WriteAttributeString("runId",  XmlConvert.ToString(runId) 
);
			}
			if (option == WriteXmlOption.All )
			{
				w.WriteAttributeString("startTs",  startTs 
);
			}
			if (option == WriteXmlOption.All )
			{
				w.WriteAttributeString("status",  status 
);
			}
			if (option == WriteXmlOption.All )
			{
				w.WriteAttributeString("try",  XmlConvert.ToString(@try) 
);
			}
			if (option == WriteXmlOption.All )
			{
				w.WriteAttributeString("ts",  ts 
);
			}

			// Children are written after all attributes and before the end element, since
			// XmlWriter does not accept attributes once element content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Load Attribute if any
			bool isEmpty = r.IsEmptyElement;
			// IsEmptyElement was saved before moving to the attributes because the reader reports
			// false while it sits on an attribute; that saved flag later decides whether any child
			// content is read.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Attributes are matched by exact, case-sensitive name; values are stored as
					// text except for fail, runId and try, which are parsed.
					switch (r.Name)
					{
						case "childAction":
							childAction = r.Value;
							break;
						case "data":
							data = r.Value;
							break;
						case "descr":
							descr = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "endTs":
							endTs = r.Value;
							break;
						case "fail":
							fail = XmlConvert.ToUInt32(r.Value);
							break;
						case "id":
							id = r.Value;
							break;
						case "invErrCode":
							invErrCode = r.Value;
							break;
						case "invErrDescr":
							invErrDescr = r.Value;
							break;
						case "invRslt":
							invRslt = r.Value;
							break;
						case "lcOwn":
							lcOwn = r.Value;
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "oDn":
							oDn = r.Value;
							break;
						case "operSt":
							operSt = r.Value;
							break;
						case "originMinority":
							originMinority = r.Value;
							break;
						case "rn":
							// dn is reused only if it is already set, for example when the dn
							// attribute came earlier in the same element; if an empty rn appears
							// first, rn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "runId":
							runId = XmlConvert.ToUInt32(r.Value);
							break;
						case "startTs":
							startTs = r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "try":
							@try = XmlConvert.ToByte(r.Value);
							break;
						case "ts":
							ts = r.Value;
							break;
						default:
							// An attribute with no matching field is kept in xtraProperty under
							// the key Utils.FirstCharUpper makes from its name.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception)
				{
					// Any exception from the switch ends up here, such as a FormatException or
					// OverflowException from XmlConvert or a failure from Add. The raw text is
					// then assigned through the indexer under the same key, so a value that fails
					// to parse still survives as text.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// If this Xml Element is empty element, return from here.
			if (isEmpty)
			{
				// For a self-closing element nothing more belongs to it, so no further reads
				// happen here and the caller's next Read moves past it.
				return;
			}

			// Load Child if any
			while(r.Read())
			{
				// End of current Xml Element
				if (r.NodeType == XmlNodeType.EndElement )
				{
					// Each child's LoadFromXml consumes its own end tag, so the first end element
					// seen at this level closes this object.
					return;
				}
				// only interested in start element. Ignore others
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}

				// The element name picks the child type. The child is added to the list before it
				// loads, and then it reads its own attributes and subtree from the same reader.
				AciBase childMo = ClassFactory.CreateObject(r.Name);
				child.Add(childMo);
				childMo.LoadFromXml(r, Acihandle);
			}
		}
		#endregion

		#region Naming methods

		public override string MakeRn()
		{
			// Builds the relative name from id, matching the "vnsEPgDefTask-{id}" format in Meta.
			// For id "LegacyEpP" the result is "vnsEPgDefTask-LegacyEpP", and a null id gives
			// "vnsEPgDefTask-".
			return string.Format ("vnsEPgDefTask-{0}", id);
		}
		#endregion

		#region Parent Dn methods

		public string MakePDn()
		{
			// Returns the fixed text "None" and uses none of the object's fields.
			return string.Format ("None");
		}
		#endregion
		#endregion
		
		#region AciMeta
		// Property Declaration
		
		public static string[] AccessPrivilege = { "admin" };
		
		/// <summary>
		/// Data Meta
		/// </summary>
		public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Descr Meta
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Dn Meta
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// EndTs Meta
		/// </summary>
		public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Fail Meta
		/// </summary>
		public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Id Meta
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"LegacyEpP","defaultValue","none"}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// InvErrCode Meta
		/// </summary>
		public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none"}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// InvErrDescr Meta
		/// </summary>
		public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// InvRslt Meta
		/// </summary>
		public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// LcOwn Meta
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// ModTs Meta
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// ODn Meta
		/// </summary>
		public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// OperSt Meta
		/// </summary>
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended"}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// OriginMinority Meta
		/// </summary>
		public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Rn Meta
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// RunId Meta
		/// </summary>
		public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// StartTs Meta
		/// </summary>
		public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Status Meta
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Try Meta
		/// </summary>
		public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Ts Meta
		/// </summary>
		public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// ACI Meta data for VnsEPgDefTask
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsEPgDefTask", "vnsEPgDefTask", "vnsEPgDefTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{ "admin" }, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });
		
	#endregion
		
		#region Private
		/// <summary>
		/// 15 is binary 1111, so MarkDirty sets exactly the four low bits of dirtyMask0.
		/// </summary>
		private const uint  FLD_MASK0 = (uint)15;

		private static Dictionary<string,int> propertyIndex;
		

		// property variable Declaration
		private string childAction;
		/// <summary>
		/// Each field backs one getter above and holds the attribute text as read; childAction has
		/// no entry in Meta's property list.
		/// </summary>
		private string data;
		private string descr;
		private string endTs;
		/// <summary>
		/// UInt32 here matches typeof(UInt32) in FailMeta and the XmlConvert.ToUInt32 parse in
		/// LoadFromXml; runId follows the same rule.
		/// </summary>
		private UInt32 fail;
		private string id;
		private string invErrCode;
		private string invErrDescr;
		private string invRslt;
		private string lcOwn;
		private string modTs;
		private string oDn;
		private string operSt;
		private string originMinority;
		private UInt32 runId;
		private string startTs;
		/// <summary>
		/// The @ prefix lets the C# keyword serve as the field name. It is a byte, matching TryMeta
		/// and the XmlConvert.ToByte parse.
		/// </summary>
		private Byte @try;
		private string ts;

		#endregion

	}
}
