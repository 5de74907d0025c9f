using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Create Poll
    /// </summary>
    public class InfraRsFuncToEpgTask : ManagedObject
    {
		// Static fields to support privilege checks 
		public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Value 15 sets the low four bits of the dirty mask; MarkDirty copies it whole so that
        /// IsDirty reports this object as changed.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

		/// <summary>
		/// This constructor is for accepting the parent mo as the first parameter.  Used by Navigate().
        /// </summary>
        public InfraRsFuncToEpgTask(ManagedObject pMo) {
           // The parent is recorded before this object is added to the parent's list, so the
           // parent already sees a linked child.
           SetParentManagedObject(pMo);
           // pMo must not be null; this constructor both links and registers the child with its
           // parent.
           pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This constructor is the default constructor
        /// </summary>
        public InfraRsFuncToEpgTask() {
        }

        /// <summary>
        /// Mark this mo as dirty so that its exported
        /// </summary>                 
        public override void MarkDirty() {
            // This replaces the mask rather than OR-ing into it, so any other bits previously set
            // in dirtyMask0 are cleared.
            this.dirtyMask0 = InfraRsFuncToEpgTask.FLD_MASK0;
        }

        // Base properties
			   
        private string childAction;
        /// <summary>
        /// Gets the value for the ChildAction.
        /// </summary><remarks>
        /// The property indicates how the system handles any child managed objects if the parent object is modified or changed.
        /// </remarks>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        } // ChildAction

        private string data;
        /// <summary>
        /// Gets the value for the Data.
        /// </summary><remarks>
        /// A piece of data pertaining to the subject that can be used to augment how the subject handles the event.
        /// </remarks>
        public string Data {
            get {
                return this.data;
            }
        } // Data

        private string descr;
        /// <summary>
        /// Gets the value for the Descr.
        /// </summary><remarks>
        /// Information about this managed object.
        /// </remarks>
        public string Descr {
            get {
                return this.descr;
            }
        } // Descr

        private string endTs;
        /// <summary>
        /// Gets the value for the EndTs.
        /// </summary><remarks>
        /// Timestamp when the event finished processing by the subject.
        /// </remarks>
        public string EndTs {
            get {
                return this.endTs;
            }
        } // EndTs

        private uint fail;
        /// <summary>
        /// Gets the value for the Fail.
        /// </summary><remarks>
        /// Counter that increments whenever a request fails with an error.
        /// </remarks>
        public uint Fail {
            get {
                return this.fail;
            }
        } // Fail

        private string id;
        /// <summary>
        /// Gets the value for the Id.
        /// </summary><remarks>
        /// A unique identifier for the event.
        /// </remarks>
        public string Id {
            get {
                return this.id;
            }
        } // Id

        private string invErrCode;
        /// <summary>
        /// Gets the value for the InvErrCode.
        /// </summary><remarks>
        /// Error Code from the last message accepting error
        /// </remarks>
        public string InvErrCode {
            get {
                return this.invErrCode;
            }
        } // InvErrCode

        private string invErrDescr;
        /// <summary>
        /// Gets the value for the InvErrDescr.
        /// </summary><remarks>
        /// Error Description from the last message accepting error
        /// </remarks>
        public string InvErrDescr {
            get {
                return this.invErrDescr;
            }
        } // InvErrDescr

        private string invRslt;
        /// <summary>
        /// Gets the value for the InvRslt.
        /// </summary><remarks>
        /// Overall result from all EPG targets
        /// </remarks>
        public string InvRslt {
            get {
                return this.invRslt;
            }
        } // InvRslt

        private string lcOwn;
        /// <summary>
        /// Gets the value for the LcOwn.
        /// </summary><remarks>
        /// Specifies how the object was originated, whether by the system in response to subject interaction, eg policy, or by user configuration.
        /// </remarks>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        } // LcOwn

        private string modTs;
        /// <summary>
        /// Gets the value for the ModTs.
        /// </summary><remarks>
        /// Timestamp when this object is created.
        /// </remarks>
        public string ModTs {
            get {
                return this.modTs;
            }
        } // ModTs

        private string oDn;
        /// <summary>
        /// Gets the value for the ODn.
        /// </summary><remarks>
        /// Visible for historical reasons
        /// </remarks>
        public string ODn {
            get {
                return this.oDn;
            }
        } // ODn

        private string operSt;
        /// <summary>
        /// Gets the value for the OperSt.
        /// </summary><remarks>
        /// Status of the event: Canceled, Completed, Crashsuspect, Failed, Indeterminate, Processing, Scheduled, or Suspended.
        /// </remarks>
        public string OperSt {
            get {
                return this.operSt;
            }
        } // OperSt

        private string originMinority;
        /// <summary>
        /// Gets the value for the OriginMinority.
        /// </summary><remarks>
        /// Created by a minority
        /// </remarks>
        public string OriginMinority {
            get {
                return this.originMinority;
            }
        } // OriginMinority

        private uint runId;
        /// <summary>
        /// Gets the value for the RunId.
        /// </summary><remarks>
        /// Unique identifier for one run of polling.
        /// </remarks>
        public uint RunId {
            get {
                return this.runId;
            }
        } // RunId

        private string startTs;
        /// <summary>
        /// Gets the value for the StartTs.
        /// </summary><remarks>
        /// Timestamp when the subject started processing of the event.
        /// </remarks>
        public string StartTs {
            get {
                return this.startTs;
            }
        } // StartTs

        private byte @try;
        /// <summary>
        /// Gets the value for the Try.
        /// </summary><remarks>
        /// Counter for the number of times an object fails before succeeding.
        /// </remarks>
        public byte Try {
            get {
                return this.@try;
            }
        } // Try

        private string ts;
        /// <summary>
        /// Gets the value for the Ts.
        /// </summary><remarks>
        /// Timestamp when this object is created.
        /// </remarks>
        public string Ts {
            get {
                return this.ts;
            }
        } // Ts


        // End of Base properties
		   
		// Base Children

        /// <summary>
        ///  Method to add a child to this MO  
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Children are appended in call order with no duplicate check, and that order is the
            // order WriteXml emits them.
            this.child.Add(mo);
        } // AddChild()

        // End of Base Children

        /// <summary>
        /// Method to write a XML string for this object
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the class XML name as the element name, so output round-trips through
            // ClassFactory by that name.
            this.WriteXml(w, InfraRsFuncToEpgTask.XmlConst.ClassName, option);
        } // WriteXml()

        /// <summary>
        /// Method to write a XML string for this object
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option an unchanged object writes nothing at all, not even an empty
            // element.
            if ( option == WriteXmlOption.Dirty && !this.IsDirty() ) {
               return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only for the All option; any other option that reaches
            // here emits just the element with its children, since no property of this read-only
            // task is ever marked for partial export.
            if ( option == WriteXmlOption.All ) {
               w.WriteAttributeString(InfraRsFuncToEpgTask.XmlConst.ChildAction, this.ChildAction);
            }

            if ( option == WriteXmlOption.All ) {
               w.WriteAttributeString(InfraRsFuncToEpgTask.XmlConst.Data, this.Data);
            }

            if ( option == WriteXmlOption.All ) {
               w.WriteAttributeString(InfraRsFuncToEpgTask.XmlConst.Descr, this.Descr);
            }

            if ( option == WriteXmlOption.All ) {
               w.WriteAttributeString(InfraRsFuncToEpgTask.XmlConst.Dn, this.dn);
            }

            if ( option == WriteXmlOption.All ) {
               w.WriteAttributeString(InfraRsFuncToEpgTask.XmlConst.EndTs, this.EndTs);
            }

            if ( option == WriteXmlOption.All ) {
               // Numeric properties are written with XmlConvert so they use invariant culture
               // formatting and can be read back by the matching XmlConvert parse in LoadFromXml.
               w.WriteAttributeString(InfraRsFuncToEpgTask.XmlConst.Fail, System.Xml.XmlConvert.ToString((uint)this.Fail));
            }

            if ( option == WriteXmlOption.All ) {
               w.WriteAttributeString(InfraRsFuncToEpgTask.XmlConst.Id, this.Id);
            }

            if ( option == WriteXmlOption.All ) {
               w.WriteAttributeString(InfraRsFuncToEpgTask.XmlConst.InvErrCode, this.InvErrCode);
            }

            if ( option == WriteXmlOption.All ) {
               w.WriteAttributeString(InfraRsFuncToEpgTask.XmlConst.InvErrDescr, this.InvErrDescr);
            }

            if ( option == WriteXmlOption.All ) {
               w.WriteAttributeString(InfraRsFuncToEpgTask.XmlConst.InvRslt, this.InvRslt);
            }

            if ( option == WriteXmlOption.All ) {
               w.WriteAttributeString(InfraRsFuncToEpgTask.XmlConst.LcOwn, this.LcOwn);
            }

            if ( option == WriteXmlOption.All ) {
               w.WriteAttributeString(InfraRsFuncToEpgTask.XmlConst.ModTs, this.ModTs);
            }

            if ( option == WriteXmlOption.All ) {
               w.WriteAttributeString(InfraRsFuncToEpgTask.XmlConst.ODn, this.ODn);
            }

            if ( option == WriteXmlOption.All ) {
               w.WriteAttributeString(InfraRsFuncToEpgTask.XmlConst.OperSt, this.OperSt);
            }

            if ( option == WriteXmlOption.All ) {
               w.WriteAttributeString(InfraRsFuncToEpgTask.XmlConst.OriginMinority, this.OriginMinority);
            }

            if ( option == WriteXmlOption.All ) {
               // When rn is empty but dn is set, the written rn is the text after the last slash
               // of dn, for example "a/b/infraRsFuncToEpgTask-x" gives "infraRsFuncToEpgTask-x".
               // The field itself is not changed by this.
               w.WriteAttributeString(InfraRsFuncToEpgTask.XmlConst.Rn, (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if ( option == WriteXmlOption.All ) {
               w.WriteAttributeString(InfraRsFuncToEpgTask.XmlConst.RunId, System.Xml.XmlConvert.ToString((uint)this.RunId));
            }

            if ( option == WriteXmlOption.All ) {
               w.WriteAttributeString(InfraRsFuncToEpgTask.XmlConst.StartTs, this.StartTs);
            }

            if ( option == WriteXmlOption.All ) {
               w.WriteAttributeString(InfraRsFuncToEpgTask.XmlConst.Status, this.Status);
            }

            if ( option == WriteXmlOption.All ) {
               // Try is widened to uint for formatting; the value range 0 to 255 is unchanged.
               w.WriteAttributeString(InfraRsFuncToEpgTask.XmlConst.Try, System.Xml.XmlConvert.ToString((uint)this.Try));
            }

            if ( option == WriteXmlOption.All ) {
               w.WriteAttributeString(InfraRsFuncToEpgTask.XmlConst.Ts, this.Ts);
            }

            // Children are written inside this element, after all attributes, because XmlWriter
            // does not allow attributes once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
           } // WriteXml()

        /// <summary>
        /// Method to construct the object from an XML node     
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before moving through the attributes, because afterwards
            // the reader sits on an attribute node and the flag no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute()) {
                try {
                  switch (r.Name) {
                    case InfraRsFuncToEpgTask.XmlConst.ChildAction:
                       this.childAction = r.Value;
                       break;
                    case InfraRsFuncToEpgTask.XmlConst.Data:
                       this.data = r.Value;
                       break;
                    case InfraRsFuncToEpgTask.XmlConst.Descr:
                       this.descr = r.Value;
                       break;
                    case InfraRsFuncToEpgTask.XmlConst.Dn:
                       this.dn = r.Value;
                       break;
                    case InfraRsFuncToEpgTask.XmlConst.EndTs:
                       this.endTs = r.Value;
                       break;
                    case InfraRsFuncToEpgTask.XmlConst.Fail:
                       // XmlConvert.ToUInt32 accepts 0 to 4294967295; negative, fractional or
                       // larger values throw and are handled by the catch below.
                       this.fail = System.Xml.XmlConvert.ToUInt32(r.Value);
                       break;
                    case InfraRsFuncToEpgTask.XmlConst.Id:
                       this.id = r.Value;
                       break;
                    case InfraRsFuncToEpgTask.XmlConst.InvErrCode:
                       this.invErrCode = r.Value;
                       break;
                    case InfraRsFuncToEpgTask.XmlConst.InvErrDescr:
                       this.invErrDescr = r.Value;
                       break;
                    case InfraRsFuncToEpgTask.XmlConst.InvRslt:
                       this.invRslt = r.Value;
                       break;
                    case InfraRsFuncToEpgTask.XmlConst.LcOwn:
                       this.lcOwn = r.Value;
                       break;
                    case InfraRsFuncToEpgTask.XmlConst.ModTs:
                       this.modTs = r.Value;
                       break;
                    case InfraRsFuncToEpgTask.XmlConst.ODn:
                       this.oDn = r.Value;
                       break;
                    case InfraRsFuncToEpgTask.XmlConst.OperSt:
                       this.operSt = r.Value;
                       break;
                    case InfraRsFuncToEpgTask.XmlConst.OriginMinority:
                       this.originMinority = r.Value;
                       break;
                    case InfraRsFuncToEpgTask.XmlConst.Rn:
                       // An empty rn attribute falls back to the last segment of dn, so rn is only
                       // derived when dn was read earlier in the attribute order; if rn comes
                       // first and dn is still null, the empty value is kept as is.
                       this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                       break;
                    case InfraRsFuncToEpgTask.XmlConst.RunId:
                       this.runId = System.Xml.XmlConvert.ToUInt32(r.Value);
                       break;
                    case InfraRsFuncToEpgTask.XmlConst.StartTs:
                       this.startTs = r.Value;
                       break;
                    case InfraRsFuncToEpgTask.XmlConst.Status:
                       this.status = r.Value;
                       break;
                    case InfraRsFuncToEpgTask.XmlConst.Try:
                       // Try is a byte, so XmlConvert.ToByte rejects values above 255 or below 0
                       // and the catch below stores the raw text instead.
                       this.@try = System.Xml.XmlConvert.ToByte(r.Value);
                       break;
                    case InfraRsFuncToEpgTask.XmlConst.Ts:
                       this.ts = r.Value;
                       break;
                    default:
                       // Attributes this class does not model are preserved in xtraProperty so
                       // that no data from the server is lost on load.
                       this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                       break;
                    }
                } catch {
                  // Any attribute whose value fails to convert, such as a fail or runId that is
                  // not a valid unsigned 32-bit number or a try above 255, is kept in xtraProperty
                  // under its name with the first letter upper-cased instead of aborting the load.
                  // A repeated attribute name reaching xtraProperty a second time goes through the
                  // same Add call.
                  this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's content.
            if (empty) {
                return;
            }
            // Child elements are loaded recursively until this element's end tag; text, comments
            // and other non-element nodes are skipped.
            while (r.Read()) {
               if (r.NodeType == XmlNodeType.EndElement) {
                   return;
               }
               if (r.NodeType != XmlNodeType.Element) {
                   continue;
               }
               // The child object's type is chosen by the element name, so unknown class names
               // depend on what ClassFactory does with them.
               AciBase child = ClassFactory.CreateObject(r.Name);
               this.child.Add(child);
               // The child is added before it is loaded, so it stays in the list even if its own
               // load throws part way through.
               child.LoadFromXml(r, Acihandle);
            }
        } // LoadFromXml()

        /// <summary>
        /// Method to contruct RN if no value is provided (conditional)
        /// </summary>
        public override string MakeRn() {
            // The rn is built from id, for example id "ReportPortsToEpp" gives
            // "infraRsFuncToEpgTask-ReportPortsToEpp". A null id yields "infraRsFuncToEpgTask-"
            // with nothing after the dash.
            return string.Format(@"infraRsFuncToEpgTask-{0}", this.id);
        } // MakeRn()

        /// <summary>
        /// Method to construct parent.
        /// </summary>
        public string MakePDn() {
            // Always returns the literal "None" as the parent dn, matching the empty Parents list
            // in Meta.
            return string.Format("None");
        }

        /// <summary>
        /// Constants used for XML parsing
        /// </summary>
        internal class XmlConst {
            /// <summary>
            /// Class name of this managed object
            /// </summary>
            public const string ClassName = "infraRsFuncToEpgTask";
            /// <summary>
            /// Constant for the ChildAction
            /// </summary>
            public const string ChildAction = "childAction";
            /// <summary>
            /// Constant for the Data
            /// </summary>
            public const string Data = "data";
            /// <summary>
            /// Constant for the Descr
            /// </summary>
            public const string Descr = "descr";
            /// <summary>
            /// Constant for the Id
            /// </summary>
            public const string Id = "id";
            /// <summary>
            /// Constant for the LcOwn
            /// </summary>
            public const string LcOwn = "lcOwn";
            /// <summary>
            /// Constant for the OriginMinority
            /// </summary>
            public const string OriginMinority = "originMinority";
            /// <summary>
            /// Constant for the Status
            /// </summary>
            public const string Status = "status";
            /// <summary>
            /// Constant for the EndTs
            /// </summary>
            public const string EndTs = "endTs";
            /// <summary>
            /// Constant for the Fail
            /// </summary>
            public const string Fail = "fail";
            /// <summary>
            /// Constant for the Dn
            /// </summary>
            public const string Dn = "dn";
            /// <summary>
            /// Constant for the InvErrCode
            /// </summary>
            public const string InvErrCode = "invErrCode";
            /// <summary>
            /// Constant for the InvErrDescr
            /// </summary>
            public const string InvErrDescr = "invErrDescr";
            /// <summary>
            /// Constant for the InvRslt
            /// </summary>
            public const string InvRslt = "invRslt";
            /// <summary>
            /// Constant for the ModTs
            /// </summary>
            public const string ModTs = "modTs";
            /// <summary>
            /// Constant for the Rn
            /// </summary>
            public const string Rn = "rn";
            /// <summary>
            /// Constant for the ODn
            /// </summary>
            public const string ODn = "oDn";
            /// <summary>
            /// Constant for the OperSt
            /// </summary>
            public const string OperSt = "operSt";
            /// <summary>
            /// Constant for the RunId
            /// </summary>
            public const string RunId = "runId";
            /// <summary>
            /// Constant for the StartTs
            /// </summary>
            public const string StartTs = "startTs";
            /// <summary>
            /// Constant for the Try
            /// </summary>
            public const string Try = "try";
            /// <summary>
            /// Constant for the Ts
            /// </summary>
            public const string Ts = "ts";
        } // XmlConst

	// Property metadata

        /// <summary>
        /// Metadata for the Data property
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta(
            "Data",
            "data",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            512,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Metadata for the Descr property
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            "Descr",
            "descr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Metadata for the Dn property
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Metadata for the EndTs property
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta(
            "EndTs",
            "endTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Metadata for the Fail property
        /// </summary>
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta(
            "Fail",
            "fail",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Metadata for the Id property
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta(
            "Id",
            "id",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            null,
            null,
            null,
            new string[] {"ReportPortsToEpp", "defaultValue", "none"},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Metadata for the InvErrCode property
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta(
            "InvErrCode",
            "invErrCode",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Metadata for the InvErrDescr property
        /// </summary>
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta(
            "InvErrDescr",
            "invErrDescr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Metadata for the InvRslt property
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta(
            "InvRslt",
            "invRslt",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Metadata for the LcOwn property
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",
            "lcOwn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Metadata for the ModTs property
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Metadata for the ODn property
        /// </summary>
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta(
            "ODn",
            "oDn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Metadata for the OperSt property
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta(
            "OperSt",
            "operSt",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Metadata for the OriginMinority property
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta(
            "OriginMinority",
            "originMinority",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {"defaultValue", "false", "no", "true", "yes"},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Metadata for the Rn property
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Metadata for the RunId property
        /// </summary>
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta(
            "RunId",
            "runId",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Metadata for the StartTs property
        /// </summary>
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta(
            "StartTs",
            "startTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Metadata for the Status property
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Metadata for the Try property
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta(
            "Try",
            "try",
            typeof(byte),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Metadata for the Ts property
        /// </summary>
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta(
            "Ts",
            "ts",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Metadata of this managed object with all its properties
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
               /* Class Name      */ "InfraRsFuncToEpgTask",
               /* Xml Name        */ "infraRsFuncToEpgTask",
               /* Rn              */ "infraRsFuncToEpgTask-{id}",
               /* Version         */_VersionMeta.Version102j,
               /* AccessType      */ AciMoMeta.AccessType.OutputOnly,
               /* Parents         */ new string[] { },
               /* Access Priv     */ new string[] { "admin" },
               /* Properties      */ new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta } 
        );
    } // InfraRsFuncToEpgTask
} // Calranex.Aci
