/*
 * Models a task record that is read from XML and written back out, holding twenty described
 * properties that have only getters. LoadFromXml copies each XML attribute into its matching field
 * and parses the numeric ones. It sends unknown or unparsable attributes to xtraProperty, then
 * creates the nested child elements through ClassFactory and loads them recursively. WriteXml
 * writes one element and puts every attribute on it only for WriteXmlOption.All, then hands the
 * nested children to childWriteXml. Both methods build an empty rn from dn with the same
 * bracket-aware pattern, and MakeRn builds the name from id with the same prefix as the Meta
 * naming pattern.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;


using System.Web;


namespace Calranex.Aci
{
	/// <summary>
	/// In this class, LoadFromXml is the only code that assigns the property fields, so a newly
	/// built instance holds null strings and zero numbers until it is loaded.
	/// </summary>
	public class FvSubnetBDDefContTask : ManagedObject
	{
		private string childAction;		
		private string data;		
		private string descr;		
		private string endTs;		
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
		private uint runId;		
		private string startTs;		
		/// <summary>
		/// try is a C# keyword, so the field uses another name, while the property and the XML
		/// attribute keep "try".
		/// </summary>
		private byte tryVar;		
		private string ts;



	    public FvSubnetBDDefContTask()
        {
        }
        
        /// <summary>
        /// The parent link is recorded first and then this object registers itself with pMo. pMo
        /// must not be null, because AddManagedObject is called on it.
        /// </summary>
        public FvSubnetBDDefContTask(ManagedObject pMo)
        {
			SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


		/// <summary>
		/// Puts all bits of FLD_MASK0 into dirtyMask0 by plain assignment, which replaces any bits
		/// already set there rather than adding to them.
		/// </summary>
		public override void MarkDirty()
		{
            dirtyMask0 = FLD_MASK0;
        }

		
		protected internal string ChildAction
		{
			get { return childAction; }
		}


		public static string[] AccessPrivilege = new string[] {"admin"};

		/// <summary>
		/// Each meta pairs the C# property name with the XML attribute name that WriteXml and
		/// LoadFromXml use, plus its type and access type. Data, Dn, ODn and Rn are the only metas
		/// with two numbers in place of the usual null, null.
		/// </summary>
		public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta ("Data", "data", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {@"0-4294967295" });
		public string Data { get { return data; } }
		
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta ("Descr", "descr", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {@"0-4294967295" });
		public string Descr { get { return descr; } }
		
		/// <summary>
		/// Dn and Rn have metadata but no getter here. The dn and rn fields that the XML methods
		/// use are not declared in this class, so they are inherited.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295" });
		
		/// <summary>
		/// The pattern takes a year-month-day "T" hour:minute:second stamp with optional
		/// three-digit fractional seconds and an optional +hh:mm offset. "never" is also listed as
		/// an allowed value.
		/// </summary>
		public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta ("EndTs", "endTs", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {@"0-4294967295" });
		public string EndTs { get { return endTs; } }
		
		public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta ("Fail", "fail", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {@"0-4294967295" });
		public uint Fail { get { return fail; } }
		
		/// <summary>
		/// Id is the only property with Naming access, and MakeRn puts its value into the relative
		/// name.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta ("Id", "id", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"UpdateBDDefWithRouteDef", "UpdateBDHolder", "defaultValue", "none"}, new string[] {@"0-4294967295" });
		public string Id { get { return id; } }
		
		public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta ("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string[] {@"0-4294967295" });
		public string InvErrCode { get { return invErrCode; } }
		
		public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta ("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {@"0-4294967295" });
		public string InvErrDescr { get { return invErrDescr; } }
		
		/// <summary>
		/// The pattern allows up to 32 result tokens, each followed by a comma, and then one
		/// optional final token, so a list holds at most 33 comma-separated values.
		/// </summary>
		public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta ("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {@"0-4294967295" });
		public string InvRslt { get { return invRslt; } }
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {@"0-4294967295" });
		public string LcOwn { get { return lcOwn; } }
		

		
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {@"0-4294967295" });
		public string ModTs { get { return modTs; } }
		
		public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta ("ODn", "oDn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295" });
		public string ODn { get { return oDn; } }
		
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta ("OperSt", "operSt", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[] {@"0-4294967295" });
		public string OperSt { get { return operSt; } }
		
		public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta ("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {@"0-4294967295" });
		public string OriginMinority { get { return originMinority; } }
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295" });

		public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta ("RunId", "runId", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {@"0-4294967295" });
		public uint RunId { get { return runId; } }
		
		public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta ("StartTs", "startTs", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {@"0-4294967295" });
		public string StartTs { get { return startTs; } }
		
		/// <summary>
		/// Status is the only ReadWrite property. Its pattern allows up to three of created,
		/// modified and deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {@"0-4294967295" });
		
		public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta ("Try", "try", typeof(byte), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {@"0-4294967295" });
		public byte Try { get { return tryVar; } }
		
		public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta ("Ts", "ts", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {@"0-4294967295" });
		public string Ts { get { return ts; } }
		

		/// <summary>
		/// The naming pattern "fvSubnetBDDefContTask-{id}" matches the format in MakeRn. The
		/// property array lists all twenty metas, including Dn, Rn and Status, which have no getter
		/// in this class.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta ("FvSubnetBDDefContTask", "fvSubnetBDDefContTask", "fvSubnetBDDefContTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"admin"  }, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta, });

		/// <summary>
		/// 15 is binary 1111, so marking dirty sets the four lowest bits of the mask.
		/// </summary>
		private const uint FLD_MASK0 = 15; // 0000000000000000000000000001111

		/// <summary>
		/// Casts to AciBase because child holds AciBase items. This is the same list that
		/// LoadFromXml fills.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{	
			child.Add((AciBase)mo);
		}

#region XmlWriter
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fvSubnetBDDefContTask", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option and a clean object, nothing is written at all, not even the
			// element.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			
			w.WriteStartElement(localName);

			
			      
			// Every attribute is guarded by WriteXmlOption.All. Any other option writes a bare
			// element followed by its children.
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("childAction",childAction);
			          
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("data",data);
			          
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("descr",descr);
			          
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("dn",dn);
			          
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("endTs",endTs);
			          
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("fail",XmlConvert.ToString(fail));
			          
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("id",id);
			          
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("invErrCode",invErrCode);
			          
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("invErrDescr",invErrDescr);
			          
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("invRslt",invRslt);
			          
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("lcOwn",lcOwn);
			          
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("modTs",modTs);
			          
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("oDn",oDn);
			          
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("operSt",operSt);
			          
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("originMinority",originMinority);
			          
			// When rn is empty and dn is set, the regex removes everything up to the last "/" that
			// sits outside square brackets. The balancing group d counts open brackets, and the
			// (?(d)(?!)) test fails while a bracket is still open. For example,
			// "uni/tn-a/fvSubnetBDDefContTask-x" gives "fvSubnetBDDefContTask-x", and "a/b-[x/y]"
			// gives "b-[x/y]". The derived value is written but not stored in rn.
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
			          
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("runId",XmlConvert.ToString(runId));
			          
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("startTs",startTs);
			          
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("status",status);
			          
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("try",XmlConvert.ToString(tryVar));
			          
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("ts",ts);
			
			// Children are written after all attributes and before the end tag, because XmlWriter
			// does not accept attributes once element content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
#endregion

		
#region LoadFromXml
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before the attribute loop moves the reader. Once the reader sits on an
			// attribute, IsEmptyElement no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);

			// Each pass moves to the next attribute of the current element, and the loop ends when
			// none remain.
			while (r.MoveToNextAttribute()) {
				try {
  				switch(r.Name) {	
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
						// XmlConvert rejects non-numeric or out-of-range text. In that case fail
						// keeps its earlier value and the raw text goes to the catch below.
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
						// The fallback only works if the dn attribute came earlier in the element.
						// An empty rn that appears before dn stays empty, because dn is still null
						// at that point.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;	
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
						// A value such as "300" is beyond the byte range, so XmlConvert.ToByte
						// throws. The attribute is then kept as an extra property keyed "Try".
						tryVar = XmlConvert.ToByte(r.Value);
						break;
					case "ts":
						ts = r.Value;	
						break;
					default:
						// Attributes without a matching case are kept under Utils.FirstCharUpper
						// of their name, so unrecognized properties survive loading.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
        } catch (Exception) {
			// Any exception raised while handling one attribute lands here. The raw text is stored
			// through the indexer, which overwrites an existing key instead of adding one, and the
			// loop then moves on to the next attribute.
			xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		}}
			// An empty element has no content or end tag. Reading further would consume nodes that
			// belong to the parent or its siblings.
			if (isEmptyElement) return;

			// child elements		
			while (r.Read()) {
				// The first Read leaves the attribute position. The loop stops at this element's
				// end tag and skips text, comments and whitespace.
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element)
					continue;

				// The element name picks the concrete class, and the child is added to the list
				// before it loads.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				// The child receives the same handle and consumes its own subtree, so the next
				// Read continues after that subtree.
				child.LoadFromXml(r, Acihandle);
			}
		}
#endregion

		
#region MakeRn
		public override string MakeRn() {
			// For id "UpdateBDHolder" this gives "fvSubnetBDDefContTask-UpdateBDHolder". A null id
			// formats as empty text and gives "fvSubnetBDDefContTask-".
			return string.Format("fvSubnetBDDefContTask-{0}", id);
		}
#endregion

#region MakePDn
        public string MakePDn()
        {
            // Always returns the literal text "None", whatever the object's own dn is.
            return string.Format("None");
        }
#endregion
        
	}
}
