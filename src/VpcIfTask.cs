/*
 * Two output-only managed objects, VpcIfTask and VpcInst, are read from and written to XML
 * elements. LoadFromXml copies each known attribute of the current element into a private field,
 * converting the numeric ones. Unknown or unparsable attributes are kept in xtraProperty, and
 * nested elements become child objects that ClassFactory creates and that are loaded recursively
 * with the same handle. WriteXml reverses this: it emits the attributes only when the option is
 * All, then lets childWriteXml write the children inside the element. The public properties are
 * getters only, so in this code the fields change only through LoadFromXml, and the static meta
 * objects record each property's type, access kind, length bounds, pattern and allowed values.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using Calranex.Aci;
using System.Linq;
namespace Calranex.Aci
{
	/// <summary>
	/// Holds one task record whose naming value comes from Id. MakeRn turns it into
	/// "vpcIfTask-{Id}", matching the "vpcIfTask-{id}" format in Meta. Every field stays at its
	/// default (null for strings, 0 for numbers) until an XML element that supplies it is loaded.
	/// </summary>
	public class VpcIfTask: ManagedObject
	{
		/// <summary>
		/// Exposed only through a protected internal getter, unlike the public getters of the other
		/// fields.
		/// </summary>
		private string childAction;
		private string data;
		private string descr;
		private string endTs;
		/// <summary>
		/// Filled by XmlConvert.ToUInt32, so the attribute must be a decimal from 0 to 4294967295.
		/// Anything else leaves the field unchanged and puts the raw text in xtraProperty.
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
		/// Parsed and guarded the same way as fail.
		/// </summary>
		private uint runId;
		private string startTs;
		/// <summary>
		/// Written with the @ prefix because try is a C# keyword. It is a byte, so a loaded value
		/// must fit 0 to 255; for example "300" overflows and goes to xtraProperty instead.
		/// </summary>
		private byte @try;
		private string ts;

		// configuration class constructor
		public VpcIfTask()
		{
		}
		
		//child collection callback for the parent to access on runtime
		public VpcIfTask(ManagedObject pMo)
		{
			// The new object first records pMo as its parent and then registers itself with pMo,
			// so one constructor call links both directions.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		// Mark the each configurable property dirty
		public override void MarkDirty()
		{
			// FLD_MASK0 is 1 + 2 + 4 + 8 = 15, so the low four bits of dirtyMask0 are set and the
			// rest are cleared. This is an assignment, so it replaces any earlier mask rather than
			// adding to it.
			dirtyMask0 = FLD_MASK0;
		}

		// property of the variable ChildAction
		protected internal string ChildAction { get { return childAction; }  }
		/// <summary>
		/// Like the other getters below, returns the field as last loaded, or null if no loaded
		/// element carried this attribute.
		/// </summary>
		public string Data { get { return data; }  }
		public string Descr { get { return descr; }  }
		public string EndTs { get { return endTs; }  }
		/// <summary>
		/// Returns 0 both when the attribute was absent and when it failed to parse.
		/// </summary>
		public uint Fail { get { return fail; }  }
		public string Id { get { return id; }  }
		public string InvErrCode { get { return invErrCode; }  }
		public string InvErrDescr { get { return invErrDescr; }  }
		public string InvRslt { get { return invRslt; }  }
		public string LcOwn { get { return lcOwn; }  }
		public string ModTs { get { return modTs; }  }
		public string ODn { get { return oDn; }  }
		public string OperSt { get { return operSt; }  }
		public string OriginMinority { get { return originMinority; }  }
		public uint RunId { get { return runId; }  }
		public string StartTs { get { return startTs; }  }
		public byte Try { get { return @try; }  }
		public string Ts { get { return ts; }  }
		
		/// <summary>
		/// Appends straight to the inherited child list. Unlike the constructor that takes a
		/// parent, it sets no parent link on mo.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		
		// write xml class representing mo in xml format, override this function in case you need custom xml logic
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Uses "vpcIfTask" as the element name, the same name Meta gives this class.
			WriteXml(w, "vpcIfTask", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode a clean object is skipped entirely, children included. A dirty one
			// gets only its start tag, whatever childWriteXml writes and its end tag, because
			// every attribute below requires All.
			if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
			w.WriteStartElement(localName);
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("childAction", this.childAction);
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("data", this.data);
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("descr", this.descr);
			// dn, rn and status are not declared in this class; they are written from inherited
			// fields alongside the class's own attributes.
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("dn", this.dn);
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("endTs", this.endTs);
			// XmlConvert formats numbers independently of culture, so fail 7 is written as "7" on
			// any locale, and LoadFromXml reads it back with the matching XmlConvert parser.
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("fail", XmlConvert.ToString(this.fail));
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("id", this.id);
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("invErrCode", this.invErrCode);
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("invErrDescr", this.invErrDescr);
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("invRslt", this.invRslt);
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("lcOwn", this.lcOwn);
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("modTs", this.modTs);
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("oDn", this.oDn);
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("operSt", this.operSt);
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("originMinority", this.originMinority);
			// When rn is empty but dn is set, rn is derived by deleting from dn the longest prefix
			// that ends in a "/" outside square brackets. Each "[" pushes group d, each "]" pops
			// it, and the conditional fails while d is still open. Example: for dn
			// "uni/tn-a/out-[x/y]" the slash inside the brackets is tried first and rejected
			// because d is open; the match backs off to the slash before "out", and "out-[x/y]" is
			// written. A dn with no such slash is left whole.
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("runId", XmlConvert.ToString(this.runId));
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("startTs", this.startTs);
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("status", this.status);
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("try", XmlConvert.ToString(this.@try));
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("ts", this.ts);
			// Children are written after the attributes and before the end tag, so they appear
			// nested inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		// read xml class representing mo in xml format, override this function in case you need custom xml logic
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read before moving to the attributes, because IsEmptyElement reports false
			// while the reader sits on an attribute node. The captured value decides later whether
			// any child content exists.
			bool IsSelf = r.IsEmptyElement;
			// The handle is stored before any attribute is parsed and is passed on unchanged to
			// every child loaded below.
			SetHandle(Acihandle);
			// Visits each attribute of the element once, in document order, leaving the reader on
			// the last one for the Read loop below.
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Names match case-sensitively, so an attribute spelled "Fail" instead of
					// "fail" falls through to the default branch.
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
							// Non-numeric text such as "abc" throws FormatException, and "-1" or
							// "4294967296" throws OverflowException. Either is caught below: fail
							// keeps its earlier value and the raw text is kept in xtraProperty.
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
							// dn is used here only if its attribute came earlier in the same
							// element; if an empty rn comes before dn, rn stays empty at load.
							// With dn already read, "sys/vpc/inst" and an empty rn give "inst".
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
							// XmlConvert.ToByte accepts only 0 to 255, so "256" throws
							// OverflowException and ends up in the catch below.
							this.@try = XmlConvert.ToByte(r.Value);
							break;
						case "ts":
							this.ts = r.Value;
							break;
						default:
							// Attributes this class does not model are kept rather than dropped,
							// keyed by Utils.FirstCharUpper of the attribute name. If Add throws,
							// the catch falls back to assignment by key.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception)
				{
					// Catches failures from any branch, so one bad attribute never aborts the
					// load. The raw text is stored by indexer, which replaces an existing entry
					// instead of adding one.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content and no end tag, so reading on would consume the
			// parent's following nodes.
			if (IsSelf)
				return;
			// Each Read moves past the attributes into this element's content, one node at a time.
			while (r.Read())
			{
				// end of inner tags here
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				// Text, whitespace, comments and similar nodes between children are skipped.
				if (r.NodeType != XmlNodeType.Element)
					continue;
				// The factory picks the class from the element name, and the result is cast to
				// AciBase at run time through dynamic. Nothing here catches a failed creation or
				// cast, so either failure propagates to the caller.
				AciBase ch = (dynamic)ClassFactory.CreateObject(r.Name);
				// The child is appended before its own load runs, so it stays in the list even if
				// that load throws partway through.
				child.Add(ch);
				// The child reads its subtree from the same reader with the same handle, and this
				// loop resumes from wherever the child leaves the reader.
				ch.LoadFromXml(r, Acihandle);
			}
		}
		
		// gives the naming attribute of the object for naming this mo under parent
		public override string MakeRn()
		{
			// With Id "updateVpcProtLink" this yields "vpcIfTask-updateVpcProtLink". A null Id
			// formats as empty text, giving "vpcIfTask-".
			string rn = string.Format("vpcIfTask-{0}", Id);
			return rn;
		}
		
		public string MakePDn()
		{
			// string.Format with no placeholders returns its text unchanged, so this always
			// returns "None".
			string pDn = string.Format("None");
			return pDn;
		}

		// how the dirty buffer's defined
		private const uint FLD_MASK0 = 1 + 2 + 4 + 8;
		
		// access privileges class can use
		public static string[] AccessPrivilege = { "admin"};
		
		
		//AciPropertyMeta object for property Data with all its constraints
		public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property Descr with all its constraints
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property Dn with all its constraints
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property EndTs with all its constraints
		public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property Fail with all its constraints
		public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property Id with all its constraints
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"defaultValue", "none", "updateVpcProtLink"}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property InvErrCode with all its constraints
		public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property InvErrDescr with all its constraints
		public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property InvRslt with all its constraints
		public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[]{}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property LcOwn with all its constraints
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property ModTs with all its constraints
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property ODn with all its constraints
		public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property OperSt with all its constraints
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property OriginMinority with all its constraints
		public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property Rn with all its constraints
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property RunId with all its constraints
		public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property StartTs with all its constraints
		public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property Status with all its constraints
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property Try with all its constraints
		public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property Ts with all its constraints
		public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295",});
			
		
		//AciMoMeta object for property VpcIfTask with all its constraints
		public static readonly AciMoMeta Meta = new AciMoMeta("VpcIfTask", "vpcIfTask", "vpcIfTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});
	}
	
	/// <summary>
	/// Holds one instance record with only string fields, read and written in the same way as
	/// VpcIfTask. Meta gives it the fixed naming format "inst", and MakePDn supplies a fixed parent
	/// path. No MakeRn is declared in this class.
	/// </summary>
	public class VpcInst: ManagedObject
	{
		/// <summary>
		/// Like the other fields here, set only by LoadFromXml and null until an element carrying
		/// the attribute is loaded.
		/// </summary>
		private string adminSt;
		private string childAction;
		private string ctrl;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string operErr;

		// configuration class constructor
		public VpcInst()
		{
		}
		
		//child collection callback for the parent to access on runtime
		public VpcInst(ManagedObject pMo)
		{
			// Makes the same two-way link as the VpcIfTask constructor: the parent is recorded
			// first, then this object is registered with pMo.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		// Mark the each configurable property dirty
		public override void MarkDirty()
		{
			// Sets the same four low bits, value 15, as VpcIfTask, replacing any earlier mask.
			dirtyMask0 = FLD_MASK0;
		}

		// property of the variable AdminSt
		public string AdminSt { get { return adminSt; }  }

		// property of the variable ChildAction
		protected internal string ChildAction { get { return childAction; }  }
		/// <summary>
		/// Returns the text exactly as loaded; CtrlMeta describes it as either empty or
		/// "stateful-ha".
		/// </summary>
		public string Ctrl { get { return ctrl; }  }
		public string LcOwn { get { return lcOwn; }  }
		public string ModTs { get { return modTs; }  }
		public string MonPolDn { get { return monPolDn; }  }
		public string Name { get { return name; }  }
		/// <summary>
		/// Returned as one string; by the OperErrMeta pattern it may hold up to six comma-separated
		/// tokens, such as "sock-err,ipc-err".
		/// </summary>
		public string OperErr { get { return operErr; }  }
		
		/// <summary>
		/// Adds mo to the child list without setting its parent, as in VpcIfTask.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		
		// write xml class representing mo in xml format, override this function in case you need custom xml logic
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// The element name "vpcInst" matches the name in Meta.
			WriteXml(w, "vpcInst", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Dirty handling matches VpcIfTask: a clean object writes nothing, and a dirty one
			// writes its tags and children but no attributes.
			if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
			w.WriteStartElement(localName);
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("adminSt", this.adminSt);
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("childAction", this.childAction);
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("ctrl", this.ctrl);
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("dn", this.dn);
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("lcOwn", this.lcOwn);
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("modTs", this.modTs);
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("monPolDn", this.monPolDn);
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("name", this.name);
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("operErr", this.operErr);
			// rn falls back to dn minus its longest prefix ending in an unbracketed "/"; for
			// example dn "sys/vpc/inst" gives "inst".
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if ((option == WriteXmlOption.All)) w.WriteAttributeString("status", this.status);
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		// read xml class representing mo in xml format, override this function in case you need custom xml logic
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before the attribute loop moves the reader off the element node, where
			// IsEmptyElement would read false.
			bool IsSelf = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Every known attribute here is stored as text without conversion, so unlike
					// VpcIfTask no number parsing can fail.
					switch (r.Name)
					{
						case "adminSt":
							this.adminSt = r.Value;
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "ctrl":
							this.ctrl = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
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
						case "operErr":
							this.operErr = r.Value;
							break;
						case "rn":
							// Uses dn only if the dn attribute was read before rn within the same
							// element.
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
							// Unmodelled attributes go to xtraProperty, with the catch below as a
							// fallback when Add throws.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception)
				{
					// Stores the raw value by key, overwriting any entry already present under
					// that key.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content, and returning here avoids reading into the parent's
			// nodes.
			if (IsSelf)
				return;
			// Reads this element's content until its end tag, as in VpcIfTask.
			while (r.Read())
			{
				// end of inner tags here
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				// Nodes other than elements, such as whitespace, are skipped.
				if (r.NodeType != XmlNodeType.Element)
					continue;
				// The child class is chosen from the element name; creation and cast failures are
				// not caught here.
				AciBase ch = (dynamic)ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}
		
		public string MakePDn()
		{
			// string.Format with no placeholders returns its text unchanged, so the parent path is
			// always "sys/vpc".
			string pDn = string.Format("sys/vpc");
			return pDn;
		}

		// how the dirty buffer's defined
		private const uint FLD_MASK0 = 1 + 2 + 4 + 8;
		
		// access privileges class can use
		public static string[] AccessPrivilege = { "access-connectivity-l2", "admin"};
		
		
		//AciPropertyMeta object for property AdminSt with all its constraints
		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "disabled", "enabled"}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property Ctrl with all its constraints
		public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(stateful-ha){0,1}", new string[]{}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property Dn with all its constraints
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property LcOwn with all its constraints
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property ModTs with all its constraints
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property MonPolDn with all its constraints
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property Name with all its constraints
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[]{}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property OperErr with all its constraints
		public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[]{}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property Rn with all its constraints
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
			
		//AciPropertyMeta object for property Status with all its constraints
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295",});
			
		
		//AciMoMeta object for property VpcInst with all its constraints
		public static readonly AciMoMeta Meta = new AciMoMeta("VpcInst", "vpcInst", "inst", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts", "HealthInst", "VpcDom"}, new string[]{"access-connectivity-l2", "admin"}, new AciPropertyMeta[]{AdminStMeta, CtrlMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, RnMeta, StatusMeta});
	}
}
