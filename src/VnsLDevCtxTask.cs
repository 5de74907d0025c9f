/*
 * Maps one XML element's attributes (state, timestamps, counters and error fields) onto private
 * fields and back. LoadFromXml copies each known attribute into its field, puts unknown or
 * unparsable ones in the inherited xtraProperty map, then builds child objects through
 * ClassFactory until the element closes. WriteXml writes every attribute only under
 * WriteXmlOption.All; under Dirty it writes nothing unless IsDirty() holds, and MarkDirty sets the
 * mask that call depends on. The static Meta objects describe each attribute's XML name, type,
 * access and allowed values, and MakeRn builds the relative name from id.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using Calranex.Aci;


namespace Calranex.Aci
{
	/// <summary>
	/// Fields have getters but no setters, so outside code cannot assign them; an instance gets its
	/// values from LoadFromXml.
	/// </summary>
	public class VnsLDevCtxTask : ManagedObject
	{

		/// <summary>
		/// Read and written like the other attributes, but reachable from outside only through the
		/// protected internal ChildAction property, and Meta's property list has no entry for it.
		/// </summary>
		private string childAction;
		private string data;
		private string descr;
		private string endTs;
		/// <summary>
		/// Parsed with XmlConvert.ToUInt32, so a negative or non-numeric attribute goes to
		/// xtraProperty and this keeps its prior value, which is 0 on a new object.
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
		/// Parsed the same way as fail, so the same failure rule applies.
		/// </summary>
		private uint runId;
		private string startTs;
		/// <summary>
		/// The @ prefix lets the keyword try serve as a field name; as a byte it holds 0 to 255, so
		/// an attribute of 256 overflows XmlConvert.ToByte and is stored in xtraProperty instead.
		/// </summary>
		private byte @try;
		private string ts;

		public VnsLDevCtxTask()
		{
		}

		/// <summary>
		/// Links both ways: this object records pMo as parent, and pMo adds this object to its own
		/// collection; a null pMo cannot get through this, since pMo.AddManagedObject dereferences
		/// it.
		/// </summary>
		public VnsLDevCtxTask(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns FLD_MASK0 (15) to dirtyMask0 rather than OR-ing into it, so any bits above the
		/// low four are cleared.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction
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
		/// Lists the same single role that Meta receives as its privilege array.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"admin"};
		/// <summary>
		/// Each entry pairs the C# property name with the XML attribute name, CLR type and access
		/// mode; the two uint arguments (0 and 512 here, 0 and 256 for dn, oDn and rn) appear only
		/// on these four entries.
		/// </summary>
		public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0U, (uint)512U, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0U, (uint)256U, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern accepts a four-digit year, month 01 to 12, day 00 to 31, a T, hours 00 to
		/// 23, minutes and seconds, an optional three-digit fraction and an optional +hh:mm offset;
		/// "never" is listed next to it as a named value.
		/// </summary>
		public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// The only entry with Naming access: id fills the {id} slot in Meta's relative-name
		/// template and in MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "ReRenderGraph", "defaultValue", "none" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// Accepts up to 32 comma-terminated result names followed by at most one more, so a list
		/// such as "timeout,failure" matches while the pattern allows up to 33 names in all.
		/// </summary>
		public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0U, (uint)256U, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// The named operational states this string may carry; the field itself is a plain string
		/// and LoadFromXml does not check it against this list.
		/// </summary>
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0U, (uint)256U, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		/// <summary>
		/// The only ReadWrite entry in this class; its pattern allows up to three comma-joined
		/// values such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		/// <summary>
		/// Read only by MarkDirty in this class.
		/// </summary>
		private const uint FLD_MASK0 = 15U;
		/// <summary>
		/// Ties the class name, XML element name and relative-name template "vnsLDevCtxTask-{id}"
		/// to the full property list, which includes dn, rn and status even though those fields are
		/// inherited rather than declared here.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsLDevCtxTask", "vnsLDevCtxTask", "vnsLDevCtxTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {},new string[] {"admin"}, new AciPropertyMeta[] { DataMeta,DescrMeta,DnMeta,EndTsMeta,FailMeta,IdMeta,InvErrCodeMeta,InvErrDescrMeta,InvRsltMeta,LcOwnMeta,ModTsMeta,ODnMeta,OperStMeta,OriginMinorityMeta,RnMeta,RunIdMeta,StartTsMeta,StatusMeta,TryMeta,TsMeta });
		 
		private static Dictionary<string,int> propertyIndex = null;
		
		/// <summary>
		/// Appends to the inherited child list without setting this object as the child's parent,
		/// unlike the pMo constructor.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		
		
		/// <summary>
		/// Uses "vnsLDevCtxTask" as the element name, matching the XML name in Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "vnsLDevCtxTask", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With WriteXmlOption.Dirty a clean object writes nothing at all, not even an empty
			// element, and its children are skipped with it.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;

			w.WriteStartElement(localName);

			// Any option other than All, Dirty included, writes the element without attributes and
			// only passes the option on to the children.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);

				w.WriteAttributeString("data", data);

				w.WriteAttributeString("descr", descr);

				w.WriteAttributeString("dn", dn);

				w.WriteAttributeString("endTs", endTs);

				// XmlConvert gives culture-invariant digits, so the text reads back with
				// XmlConvert.ToUInt32 in LoadFromXml.
				w.WriteAttributeString("fail", System.Xml.XmlConvert.ToString(fail));

				w.WriteAttributeString("id", id);

				w.WriteAttributeString("invErrCode", invErrCode);

				w.WriteAttributeString("invErrDescr", invErrDescr);

				w.WriteAttributeString("invRslt", invRslt);

				w.WriteAttributeString("lcOwn", lcOwn);

				w.WriteAttributeString("modTs", modTs);

				w.WriteAttributeString("oDn", oDn);

				w.WriteAttributeString("operSt", operSt);

				w.WriteAttributeString("originMinority", originMinority);

				// When rn is empty but dn is set, the regex strips everything up to the last '/'
				// that sits outside square brackets, using a balancing group to track bracket
				// depth; for "uni/tn-a/vnsLDevCtxTask-[x/y]" it removes "uni/tn-a/" and writes
				// "vnsLDevCtxTask-[x/y]", and a dn with no such '/' is written unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

				w.WriteAttributeString("runId", System.Xml.XmlConvert.ToString(runId));

				w.WriteAttributeString("startTs", startTs);

				w.WriteAttributeString("status", status);

				w.WriteAttributeString("try", System.Xml.XmlConvert.ToString(@try));

				w.WriteAttributeString("ts", ts);

			}

			// Children are written inside this element, after all attributes and before the end
			// tag.
			childWriteXml(w, option);
			w.WriteEndElement();
		} 
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // Captured before moving to the attributes because, once the reader sits on an
            // attribute node, IsEmptyElement no longer describes the element.
            bool c = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Attributes are handled in document order, which matters for rn: it can be derived
			// from dn only when dn has already been read.
			while (r.MoveToNextAttribute()) 
			{
				// A parse failure in XmlConvert or a duplicate key in xtraProperty.Add lands in
				// the catch, so one bad attribute never stops the rest from loading.
				try
				{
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
							fail = System.Xml.XmlConvert.ToUInt32(r.Value);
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
							// An empty rn attribute is replaced by the last dn segment as in
							// WriteXml; if dn comes later in the element, rn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						
						case "runId":
							runId = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						
						case "startTs":
							startTs = r.Value;
							break;
						
						case "status":
							status = r.Value;
							break;
						
						case "try":
							@try = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						
						case "ts":
							ts = r.Value;
							break;
			   
						default:
							// Attributes with no matching field are kept under
							// Utils.FirstCharUpper of their name.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// The indexer overwrites instead of throwing, so for fail="abc" the text is
					// kept as xtraProperty["Fail"] and a repeated unknown name keeps its last
					// value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no end tag to wait for, so reading past it would consume
			// the parent's content.
			if (c) return;
			// Walks the element's content; each nested child's own LoadFromXml reads through that
			// child's end tag, so the EndElement that ends this loop belongs to this element.
			while (r.Read()) 
			{
				if (r.NodeType == XmlNodeType.EndElement) return;
				// Text, comments and whitespace between children are skipped.
				if (r.NodeType != XmlNodeType.Element) continue;
				
				// The element name picks the class, and the child is added to the list before it
				// loads its own attributes and descendants.
				AciBase ch = ClassFactory.CreateObject(r.Name); 
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle); 
				
			}
		} 

		/// <summary>
		/// Follows Meta's template; a null id yields "vnsLDevCtxTask-".
		/// </summary>
		public override string MakeRn()
		{
			
			return string.Format("vnsLDevCtxTask-{0}",id);
			
		}

		/// <summary>
		/// The format string has no placeholders, so this always returns the literal "None".
		/// </summary>
		public string MakePDn()
		{
			
			return string.Format("None");
		}

	}


}
