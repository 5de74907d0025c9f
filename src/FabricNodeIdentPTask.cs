/*
 * Models one output-only fabricNodeIdentPTask managed object as a set of string and numeric fields
 * that round-trip through XML. LoadFromXml fills the fields from the current element's attributes
 * and keeps unknown or unparsable attributes in xtraProperty. It then builds each child element
 * through ClassFactory and lets that child load its own subtree. WriteXml writes the same
 * attributes back, deriving rn from dn when rn is empty, and then hands the children to
 * childWriteXml. MarkDirty and the Dirty write option go together, and the static metadata
 * describes each property and the naming rule that MakeRn follows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Microsoft.CSharp.RuntimeBinder;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
using System;
  	
	/// <summary>
	/// The class has getters only, so its fields change through LoadFromXml alone; a freshly
	/// constructed instance holds default values until it is loaded.
	/// </summary>
	public class FabricNodeIdentPTask : ManagedObject
	{
		public  FabricNodeIdentPTask() : base()
        {
        }


        /// <summary>
        /// Links the new object in both directions: it records pMo as its parent and then adds
        /// itself to pMo's managed objects, so pMo must be non-null because AddManagedObject is
        /// called on it.
        /// </summary>
        public  FabricNodeIdentPTask(ManagedObject pMo) : base()
        {
            this.SetParentManagedObject (pMo);
            pMo.AddManagedObject (this);

        }       
 
		/// <summary>
		/// Assigns FLD_MASK0 to dirtyMask0 outright, replacing any earlier mask value instead of
		/// OR-ing bits into it.
		/// </summary>
		public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
            }
        protected  internal string ChildAction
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

        /// <summary>
        /// Read with XmlConvert.ToUInt32 and written with XmlConvert.ToString, so a negative or
        /// non-numeric fail attribute throws during load and leaves this value as it was.
        /// </summary>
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


		/// <summary>
		/// Parsed and written the same way as Fail, so the same failure rule applies: a runId of
		/// "-1" is caught on load and kept only as text in xtraProperty.
		/// </summary>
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

        /// <summary>
        /// Limited to the byte range 0-255: a try attribute of "300" makes XmlConvert.ToByte throw
        /// an overflow, so this field keeps its old value and the raw text goes to xtraProperty
        /// instead.
        /// </summary>
        public byte Try
        {
            get
            {
                return try1;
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
        /// Appends to child directly and, unlike the parent-taking constructor, does not set a
        /// parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

		/// <summary>
		/// Uses the same element name as the XML name in Meta, so the output can be read back by
		/// LoadFromXml and ClassFactory.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
		{

			WriteXml(w, "fabricNodeIdentPTask", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
		{
			// With the Dirty option, an object that is not dirty writes nothing at all, including
			// its children.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
			w.WriteStartElement(localName);
			// Every attribute line repeats this test, so a Dirty write emits no attributes, only
			// the start and end tags around whatever childWriteXml writes.
			if (option != WriteXmlOption.Dirty) w.WriteAttributeString("childAction", this.childAction);
			if (option != WriteXmlOption.Dirty) w.WriteAttributeString("data", this.data);
			if (option != WriteXmlOption.Dirty) w.WriteAttributeString("descr", this.descr);
			if (option != WriteXmlOption.Dirty) w.WriteAttributeString("dn", this.dn);
			if (option != WriteXmlOption.Dirty) w.WriteAttributeString("endTs", this.endTs);
			// Numeric fields are written with XmlConvert, which gives culture-invariant text that
			// the XmlConvert parsers in LoadFromXml accept.
			if (option != WriteXmlOption.Dirty) w.WriteAttributeString("fail", System.Xml.XmlConvert.ToString(this.fail));
			if (option != WriteXmlOption.Dirty) w.WriteAttributeString("id", this.id);
			if (option != WriteXmlOption.Dirty) w.WriteAttributeString("invErrCode", this.invErrCode);
			if (option != WriteXmlOption.Dirty) w.WriteAttributeString("invErrDescr", this.invErrDescr);
			if (option != WriteXmlOption.Dirty) w.WriteAttributeString("invRslt", this.invRslt);
			if (option != WriteXmlOption.Dirty) w.WriteAttributeString("lcOwn", this.lcOwn);
			if (option != WriteXmlOption.Dirty) w.WriteAttributeString("modTs", this.modTs);
			if (option != WriteXmlOption.Dirty) w.WriteAttributeString("oDn", this.oDn);
			if (option != WriteXmlOption.Dirty) w.WriteAttributeString("operSt", this.operSt);
			if (option != WriteXmlOption.Dirty) w.WriteAttributeString("originMinority", this.originMinority);
			// An empty rn is rebuilt from dn. The regex counts square-bracket depth and, because
			// it is greedy, removes everything up to the last slash that sits outside brackets.
			// For example, "topology/pod-1/node-101/fabricNodeIdentPTask-5" gives
			// "fabricNodeIdentPTask-5", while "a/[b/c]" gives "[b/c]" because the inner slash is
			// nested.
			if (option != WriteXmlOption.Dirty) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn);
			if (option != WriteXmlOption.Dirty) w.WriteAttributeString("runId", System.Xml.XmlConvert.ToString(this.runId));
			if (option != WriteXmlOption.Dirty) w.WriteAttributeString("startTs", this.startTs);
			if (option != WriteXmlOption.Dirty) w.WriteAttributeString("status", this.status);
			if (option != WriteXmlOption.Dirty) w.WriteAttributeString("try", System.Xml.XmlConvert.ToString(this.try1));
			if (option != WriteXmlOption.Dirty) w.WriteAttributeString("ts", this.ts);
			// Children come after all attributes because an XmlWriter cannot add attributes to an
			// element once content has been written inside it.
			this.childWriteXml(w, option);
            w.WriteEndElement();

		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
			
		    // Captured before the attribute loop, because IsEmptyElement reports false once the
		    // reader is positioned on an attribute, and reading on past an empty element would
		    // consume its siblings.
		    bool isempty = r.IsEmptyElement;
		    // The same handle is passed to each child's LoadFromXml below, so the whole loaded
		    // tree shares it.
		    this.SetHandle(Acihandle);
            // Each attribute gets its own try block, so one bad value does not stop the remaining
            // attributes from loading.
            while(r.MoveToNextAttribute())
            {
                try 
                {
                    switch(r.Name)
                    {
					// childAction is read and written here but has no entry in Meta's property
					// list.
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
					
					// A conversion failure here jumps to the catch before the assignment, so fail
					// keeps its previous value.
					case "fail":
                        this.fail = System.Xml.XmlConvert.ToUInt32(r.Value);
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
					
					// The fallback can only use dn if the dn attribute appeared earlier on the
					// same element; if rn comes first, dn still holds its previous value at this
					// point.
					case "rn":
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                        break;
					
					case "runId":
                        this.runId = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
					
					case "startTs":
                        this.startTs = r.Value;
                        break;
					
					case "status":
                        this.status = r.Value;
                        break;
					
					// try1 backs both the Try property and the XML try attribute.
					case "try":
                        this.try1 = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
					
					case "ts":
                        this.ts = r.Value;
                        break;

                    // Unknown attributes are stored under their name passed through
                    // Utils.FirstCharUpper. If that key already exists, for example from an
                    // earlier load into the same object, Add throws and the catch overwrites the
                    // entry instead.
                    default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
					// Handles conversion failures and duplicate keys alike by keeping the raw
					// attribute text. A known attribute that fails to parse therefore ends up in
					// xtraProperty, for example "Fail" for fail="abc".
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so loading stops with the reader
            // still on its attributes.
            if(isempty)
            {
                return;
            }
			 // The first Read moves from the last attribute into the element's content.
			 while (r.Read())
            {
                // Returning at the first end tag relies on each child's LoadFromXml having
                // consumed its own subtree; otherwise a child's end tag would end this loop early.
                if(r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
				// Text, whitespace and comment nodes between children are skipped.
				if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
					// The child is created from its element name and added before it loads, and
					// its LoadFromXml then advances the shared reader through that child's
					// subtree.
					AciBase xTendChild = ClassFactory.CreateObject(r.Name);
                	this.child.Add(xTendChild);
                	xTendChild.LoadFromXml(r, Acihandle);
            }
        }

		/// <summary>
		/// Builds the name from id following Meta's rule, so an id of "7" gives
		/// "fabricNodeIdentPTask-7", and a null id gives "fabricNodeIdentPTask-" because
		/// string.Format writes null as empty.
		/// </summary>
		public override string MakeRn()
        {
			
			return string.Format("fabricNodeIdentPTask-{0}",  this.id); 
        }


		/// <summary>
		/// Returns the fixed text "None", since the format string has no placeholders.
		/// </summary>
		public  string MakePDn()
        {
			return string.Format("None"); 
        }


		/// <summary>
		/// Its low four bits are what MarkDirty writes into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0xFU;
        /// <summary>
        /// Hides the base class's array with the same single privilege that Meta lists.
        /// </summary>
        new public static string[] AccessPrivilege = {"admin"};
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,512, null, new string []{}, new string []{"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string []{}, new string []{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string []{}, new string []{"0-4294967295"});
        /// <summary>
        /// The pattern takes a four-digit year, month 01-12, day 00-31, "T", hour 00-23, minutes
        /// and seconds, then optional three-digit milliseconds and an optional +HH:MM offset.
        /// defaultValue and never are listed beside it, and ModTs, StartTs and Ts reuse the same
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string []{"defaultValue","never"}, new string []{"0-4294967295"});
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string []{}, new string []{"0-4294967295"});
        /// <summary>
        /// Id is the only property marked Naming, which matches its use as the single value in
        /// MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null,null, null, new string []{"defaultValue","none","send"}, new string []{"0-4294967295"});
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string []{"ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none"}, new string []{"0-4294967295"});
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string []{}, new string []{"0-4294967295"});
        /// <summary>
        /// The pattern allows up to 32 comma-terminated result names followed by at most one more,
        /// so "timeout,task-reset" matches, as does an empty string.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string []{}, new string []{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string []{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string []{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string []{"defaultValue","never"}, new string []{"0-4294967295"});
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string []{}, new string []{"0-4294967295"});
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string []{"cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended"}, new string []{"0-4294967295"});
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string []{"defaultValue","false","no","true","yes"}, new string []{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string []{}, new string []{"0-4294967295"});
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string []{}, new string []{"0-4294967295"});
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string []{"defaultValue","never"}, new string []{"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property, and its pattern takes up to three comma-separated
        /// change kinds, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string []{}, new string []{"0-4294967295"});
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string []{}, new string []{"0-4294967295"});
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string []{"defaultValue","never"}, new string []{"0-4294967295"});
        /// <summary>
        /// Lists 20 property metas in alphabetical order, and its naming rule
        /// "fabricNodeIdentPTask-{id}" is the same format that MakeRn fills in.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricNodeIdentPTask", "fabricNodeIdentPTask", "fabricNodeIdentPTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string []{}, new string []{"admin"}, new AciPropertyMeta []{DataMeta,DescrMeta,DnMeta,EndTsMeta,FailMeta,IdMeta,InvErrCodeMeta,InvErrDescrMeta,InvRsltMeta,LcOwnMeta,ModTsMeta,ODnMeta,OperStMeta,OriginMinorityMeta,RnMeta,RunIdMeta,StartTsMeta,StatusMeta,TryMeta,TsMeta});
		private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>();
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
        private byte try1;
        private string ts;

    }
}
