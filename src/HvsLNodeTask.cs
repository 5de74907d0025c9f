/*
 * Holds one read-only task record as an XML-serializable managed object: string timestamps and
 * status fields plus three numeric counters. LoadFromXml fills the private fields from an
 * element's attributes, keeps unknown or unconvertible attributes in xtraProperty, then creates
 * and loads one child object per nested element through ClassFactory. WriteXml reverses this,
 * emitting every field as an attribute only for WriteXmlOption.All and then passing children to
 * childWriteXml. The static metadata gives each property's type, access and allowed values, and
 * the naming property id feeds MakeRn.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary>
	/// Every public property is get-only, so an instance built with the parameterless constructor
	/// gets its state only through LoadFromXml.
	/// </summary>
	public class HvsLNodeTask: ManagedObject
	{
		private string childAction;
		private string data;
		private string descr;
		private string endTs;
		/// <summary>
		/// Parsed with XmlConvert.ToUInt32, so a negative or non-numeric value lands in the catch
		/// of LoadFromXml and this field keeps its previous value, zero for a fresh object.
		/// </summary>
		private uint fail;
		private string id;
		private string invErrCode;
		private string invErrDescr;
		private string invRslt;
		private string lcOwn;
		private string modTs;
		private string oDn;
		private string operSt;
		private string originMinority;
		/// <summary>
		/// Parsed and written with XmlConvert, so the XML text is culture-invariant in both
		/// directions.
		/// </summary>
		private uint runId;
		private string startTs;
		/// <summary>
		/// The @ prefix lets the C# keyword try serve as the field name, matching the XML attribute
		/// try.
		/// </summary>
		private byte @try;
		private string ts;
		/// <summary>
		/// Value that MarkDirty copies into dirtyMask0; 0xf has its low four bits set.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;
		static Dictionary<string, int> propertyIndex = null;
		
		
		public HvsLNodeTask()
		{
			
		}
		
		/// <summary>
		/// Links both directions: this object records pMo as its parent, and pMo adds this object
		/// to its own collection. A null pMo ends in an exception, at the latest when
		/// AddManagedObject is called on it.
		/// </summary>
		public HvsLNodeTask(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Holds the same privilege list that is passed to Meta below; the new modifier hides any
		/// inherited member of the same name.
		/// </summary>
		public static new string[] AccessPrivilege = new string[]{"admin"};
		
		public static new readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});

		public static new readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static new readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// The pattern accepts yyyy-MM-ddTHH:mm:ss with months 01 to 12 and hours 00 to 23, an
		/// optional three-digit fraction and an optional +hh:mm offset. ModTs, StartTs and Ts reuse
		/// it, and each also lists the plain values defaultValue and never.
		/// </summary>
		public static new readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

		public static new readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Id is the only property with Naming access; its value fills the hvsLNodeTask-{id} format
		/// declared in Meta, which MakeRn builds.
		/// </summary>
		public static new readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"AddorDelUplinkPortGroup","AddorDelVtepPortGroup","defaultValue","none"}, new string[]{"0-4294967295"});

		public static new readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none"}, new string[]{"0-4294967295"});

		public static new readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// The pattern allows up to 32 comma-terminated codes followed by at most one more, so a
		/// list of up to 33 codes from the fixed set, such as failure,timeout, matches.
		/// </summary>
		public static new readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[]{}, new string[]{"0-4294967295"});

		public static new readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});

		public static new readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

		public static new readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static new readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended"}, new string[]{"0-4294967295"});

		public static new readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});

		public static new readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static new readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static new readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

		/// <summary>
		/// Status is the only ReadWrite property here; its pattern allows up to three of created,
		/// modified and deleted joined by commas, for example created,modified.
		/// </summary>
		public static new readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		public static new readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static new readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

		/// <summary>
		/// Ties the element name hvsLNodeTask to its rn format, OutputOnly access and an empty
		/// child class list, and gathers all twenty property descriptors in alphabetical order.
		/// </summary>
		public static new readonly AciMoMeta Meta = new AciMoMeta("HvsLNodeTask", "hvsLNodeTask", "hvsLNodeTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{ DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });

		/// <summary>
		/// Read from the childAction attribute in LoadFromXml and written back by WriteXml;
		/// protected internal limits it to this assembly and derived types.
		/// </summary>
		protected internal new string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		
		public string Data
		{
			get
			{
				return data;
			}
		}
		
		
		public string Descr
		{
			get
			{
				return descr;
			}
		}
		
		
		public string EndTs
		{
			get
			{
				return endTs;
			}
		}
		
		
		public uint Fail
		{
			get
			{
				return fail;
			}
		}
		
		
		public string Id
		{
			get
			{
				return id;
			}
		}
		
		
		public string InvErrCode
		{
			get
			{
				return invErrCode;
			}
		}
		
		
		public string InvErrDescr
		{
			get
			{
				return invErrDescr;
			}
		}
		
		
		public string InvRslt
		{
			get
			{
				return invRslt;
			}
		}
		
		
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}
		
		
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		
		
		public string ODn
		{
			get
			{
				return oDn;
			}
		}
		
		
		public string OperSt
		{
			get
			{
				return operSt;
			}
		}
		
		
		public string OriginMinority
		{
			get
			{
				return originMinority;
			}
		}
		
		
		public uint RunId
		{
			get
			{
				return runId;
			}
		}
		
		
		public string StartTs
		{
			get
			{
				return startTs;
			}
		}
		
		
		public byte Try
		{
			get
			{
				return @try;
			}
		}
		
		
		public string Ts
		{
			get
			{
				return ts;
			}
		}
		

		/// <summary>
		/// Appends without any check, so the same object can be added twice. It also sets no parent
		/// link, unlike the constructor that takes a parent.
		/// </summary>
		public void AddChild(ManagedObject mo) 
		{
			this.child.Add(mo);
		}

		/// <summary>
		/// Assigns rather than ORs, so any bit of dirtyMask0 outside FLD_MASK0 is cleared.
		/// </summary>
		public override void MarkDirty() 
		{
			dirtyMask0 = FLD_MASK0;
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "hvsLNodeTask", option);
		}

		/// <summary>
		/// With Dirty, a clean object writes nothing, not even its children. With All, every field
		/// becomes an attribute. With Dirty on a dirty object, or any other option, the element is
		/// written bare and holds only what childWriteXml emits with the same option.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
				w.WriteAttributeString("data", this.data);
				w.WriteAttributeString("descr", this.descr);
				w.WriteAttributeString("dn", this.dn);
				w.WriteAttributeString("endTs", this.endTs);
				// XmlConvert gives the culture-invariant form that XmlConvert.ToUInt32 in
				// LoadFromXml parses back.
				w.WriteAttributeString("fail", XmlConvert.ToString(this.fail));
				w.WriteAttributeString("id", this.id);
				w.WriteAttributeString("invErrCode", this.invErrCode);
				w.WriteAttributeString("invErrDescr", this.invErrDescr);
				w.WriteAttributeString("invRslt", this.invRslt);
				w.WriteAttributeString("lcOwn", this.lcOwn);
				w.WriteAttributeString("modTs", this.modTs);
				w.WriteAttributeString("oDn", this.oDn);
				w.WriteAttributeString("operSt", this.operSt);
				w.WriteAttributeString("originMinority", this.originMinority);
				// When rn is unset but dn is known, rn becomes dn minus everything through the
				// last slash outside square brackets. The balancing groups count bracket depth so
				// that slashes inside brackets are skipped. For example, dn
				// a/b-[x/y]/hvsLNodeTask-7 yields hvsLNodeTask-7.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
				w.WriteAttributeString("runId", XmlConvert.ToString(this.runId));
				w.WriteAttributeString("startTs", this.startTs);
				w.WriteAttributeString("status", this.status);
				w.WriteAttributeString("try", XmlConvert.ToString(this.@try));
				w.WriteAttributeString("ts", this.ts);
			}
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Expects r on the element's start tag, and leaves it on that element's end tag, or on the
		/// start tag itself if the element is empty.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving to the attributes, because IsEmptyElement reports false once
			// the reader sits on an attribute. Without it, a self-closing element would have its
			// following siblings read as its children.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			
			// Attributes are handled in document order, and each one is caught on its own, so one
			// bad value does not stop the rest.
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
						this.childAction = r.Value;
						break;
						case "data":
						this.data = r.Value;
						break;
						case "descr":
						this.descr = r.Value;
						break;
						case "dn":
						this.dn = r.Value;
						break;
						case "endTs":
						this.endTs = r.Value;
						break;
						case "fail":
						this.fail = XmlConvert.ToUInt32(r.Value);
						break;
						case "id":
						this.id = r.Value;
						break;
						case "invErrCode":
						this.invErrCode = r.Value;
						break;
						case "invErrDescr":
						this.invErrDescr = r.Value;
						break;
						case "invRslt":
						this.invRslt = r.Value;
						break;
						case "lcOwn":
						this.lcOwn = r.Value;
						break;
						case "modTs":
						this.modTs = r.Value;
						break;
						case "oDn":
						this.oDn = r.Value;
						break;
						case "operSt":
						this.operSt = r.Value;
						break;
						case "originMinority":
						this.originMinority = r.Value;
						break;
						case "rn":
						// Depends on attribute order: dn is used only if it was read earlier in
						// this loop or was already set. An empty rn that comes before dn stays
						// empty.
						this.rn =  string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
						case "runId":
						this.runId = XmlConvert.ToUInt32(r.Value);
						break;
						case "startTs":
						this.startTs = r.Value;
						break;
						case "status":
						this.status = r.Value;
						break;
						case "try":
						this.@try = XmlConvert.ToByte(r.Value);
						break;
						case "ts":
						this.ts = r.Value;
						break;
						default:
						// Any attribute without a case here is kept rather than dropped.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch (Exception)
				{
					// A value that fails to convert, such as "abc" for fail or "300" for try (byte
					// holds 0 to 255), is kept in xtraProperty under the capitalized name instead
					// of aborting the load.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// If this element is empty, no need for further processing
			if (isEmpty) return;

			// Each child's LoadFromXml reads its own subtree through its end tag, so the first
			// EndElement seen here is this element's own closing tag. Text, whitespace and comment
			// nodes are skipped.
			while (r.Read()) 
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;

				if (r.NodeType != XmlNodeType.Element)
					continue;

				// The child is added before it loads, so it stays in child even if its own loading
				// throws partway.
				AciBase childMo = ClassFactory.CreateObject(r.Name);
				child.Add(childMo);
				childMo.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn() 
		{
			// With id 7 this yields hvsLNodeTask-7; a null id gives hvsLNodeTask- because
			// string.Format renders null as empty.
			return string.Format("hvsLNodeTask-{0}", this.id);
		}

		public string MakePDn() 
		{
			// Returns the literal None whatever the fields hold.
			return string.Format("None");; 
		}
		
		
			
	}
}
