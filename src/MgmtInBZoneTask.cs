/*
 * Models one read-only task record as a managed object that round-trips through XML. LoadFromXml
 * copies known attributes into private fields and builds child objects recursively through
 * ClassFactory. WriteXml emits the same attributes and then the children. The public properties
 * only read those fields, and LoadFromXml is the only code here that sets them. The static
 * AciPropertyMeta and AciMoMeta tables describe each attribute's type, access and allowed values.
 * The relative name comes from id in MakeRn, and rn is derived from dn by one shared regular
 * expression whenever the rn text is empty, both on load and on write.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using Calranex.Aci;



using System.Runtime;
using System.Runtime.CompilerServices;

namespace Calranex.Aci
{
  /// <summary>
  /// Represents a self-contained, persistent, read-only Managed Object
  /// </summary>
   public class MgmtInBZoneTask : ManagedObject
   {
      

        #region private member variables

        /// <summary>
        /// In the multi-request transaction, it represents the method of the object.
        /// </summary>
        private String childAction;

        /// <summary>
        /// Data
        /// </summary>
        private String data;

        /// <summary>
        /// Description
        /// </summary>
        private String descr;

        /// <summary>
        /// End time stamp.
        /// </summary>
        private String endTs;

        /// <summary>
        /// Indicates the failure count associated with the trigger.
        /// </summary>
        private uint fail;

        /// <summary>
        /// Id
        /// </summary>
        private String id;

        /// <summary>
        /// Indicates the error code.
        /// </summary>
        private String invErrCode;

        /// <summary>
        /// Indicates the description of the error.
        /// </summary>
        private String invErrDescr;

        /// <summary>
        /// Indicates completion of the current operation.
        /// </summary>
        private String invRslt;

        /// <summary>
        /// Local owner
        /// </summary>
        private String lcOwn;

        /// <summary>
        /// Modified time stamp.
        /// </summary>
        private String modTs;

        /// <summary>
        /// oDn
        /// </summary>
        private String oDn;

        /// <summary>
        /// Indicates the current progress of the task.
        /// </summary>
        private String operSt;

        /// <summary>
        /// Origin Minority
        /// </summary>
        private String originMinority;

        /// <summary>
        /// Indicates the run number for the current execution.
        /// </summary>
        private uint runId;

        /// <summary>
        /// Start Time
        /// </summary>
        private String startTs;

        /// <summary>
        /// Indicates the number of times the operation restarted.
        /// </summary>
        private byte @try;

        /// <summary>
        /// Time stamp
        /// </summary>
        private String ts;

        #endregion


        #region bit mask variables
      /// <summary>
      /// Four low bits set (binary 1111); MarkDirty copies this whole value into dirtyMask0.
      /// </summary>
      private const uint FLD_MASK0 = 15u;
      #endregion

      private static Dictionary<string, int> propertyIndex;


      #region class constructors
      /// <summary>
      /// Creates a detached object with every field at its default: null strings, and zero for
      /// fail, runId and try.
      /// </summary>
      public MgmtInBZoneTask()
      {
      }

      /// <summary>
      /// Links both ways in this order: pMo first becomes this object's parent, then this object is
      /// added to pMo. A null pMo throws at the AddManagedObject call at the latest.
      /// </summary>
      public MgmtInBZoneTask(ManagedObject pMo)
      {
         //Constructor with parent provided
         this.SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }
      #endregion



      #region MarkDirty function

      /// <summary>
      /// Method to flag this managed object as dirty
      /// </summary>
      public override void MarkDirty()
      {
         // Assigns rather than combines, so dirtyMask0 ends up equal to the mask whatever it held
         // before. WriteXml with the Dirty option writes nothing unless IsDirty reports true.
         dirtyMask0 = FLD_MASK0;
      }
      #endregion

      #region Getter/Setters

      /// <summary>
      /// Each property below only returns its backing field and none has a setter. Inside this
      /// class the fields are assigned only by LoadFromXml, so values appear after an XML load and
      /// otherwise stay at their defaults. ChildAction is protected internal while the rest are
      /// public.
      /// </summary>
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

        public string EndTs {
            get {
                return endTs;
            }
        }

        /// <summary>
        /// Unsigned and parsed with XmlConvert.ToUInt32, so it holds 0 to 4294967295.
        /// </summary>
        public uint Fail {
            get {
                return fail;
            }
        }

        public string Id {
            get {
                return id;
            }
        }

        public string InvErrCode {
            get {
                return invErrCode;
            }
        }

        public string InvErrDescr {
            get {
                return invErrDescr;
            }
        }

        public string InvRslt {
            get {
                return invRslt;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string ODn {
            get {
                return oDn;
            }
        }

        public string OperSt {
            get {
                return operSt;
            }
        }

        public string OriginMinority {
            get {
                return originMinority;
            }
        }

        /// <summary>
        /// Same unsigned range as Fail, read from the runId attribute.
        /// </summary>
        public uint RunId {
            get {
                return runId;
            }
        }

        public string StartTs {
            get {
                return startTs;
            }
        }

        /// <summary>
        /// A byte, so a try attribute above 255 fails XmlConvert.ToByte during load and is kept as
        /// text in xtraProperty instead of here.
        /// </summary>
        public byte Try {
            get {
                return @try;
            }
        }

        public string Ts {
            get {
                return ts;
            }
        }

      #endregion

      #region AddChild

      /// <summary>
      /// Appends mo to this object's child list directly, without setting a parent as the
      /// parent-taking constructor does. The cast throws InvalidCastException when mo's runtime
      /// type is not an AciBase.
      /// </summary>
      public void AddChild(ManagedObject mo)
      {
         this.child.Add((AciBase)mo);
      }
      #endregion


      #region WriteXml function
      /// <summary>
      /// Method to write the contents of this class as XML
      /// </summary>
      /// <param name="w">XmlWriter instance</param>
      /// <param name="option">WriteXmlOption that determines which fields to write out</param>
      public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
      {
         // Delegates with the fixed element name mgmtInBZoneTask, which matches the XML name in
         // Meta and the prefix that MakeRn uses.
         WriteXml(w,"mgmtInBZoneTask",option);
      }

      /// <summary>
      /// Method to write the contents of this class as XML
      /// </summary>
      /// <param name="w">XmlWriter instance</param>
      /// <param name="localName">Local name to use for the tag being written</param>
      /// <param name="option">WriteXmlOption that determines which fields to write out</param>
      public override void WriteXml(XmlWriter w,string localName,WriteXmlOption option=WriteXmlOption.All)
      {
         // With Dirty output, a clean object is skipped entirely: not even its start tag is
         // written, so its children are skipped too. Any option other than Dirty passes this check
         // whatever the dirty state.
         if (option == WriteXmlOption.Dirty)
         {
            if(!this.IsDirty())
            {
               return;
            }
         }
         w.WriteStartElement(localName);




           // Every attribute block is gated on All, so only All writes attributes. Under Dirty or
           // any other option the element carries no attributes, only what childWriteXml adds.
           // Attributes go out in alphabetical order and include the inherited dn, rn and status.
           if(option == WriteXmlOption.All)
           {
               w.WriteAttributeString("childAction",this.childAction);
           }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("data", this.data);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("endTs", this.endTs);
            }
            if (option == WriteXmlOption.All) {
                // Numbers go through XmlConvert.ToString, which writes culture-invariant text that
                // XmlConvert.ToUInt32 in LoadFromXml reads back.
                w.WriteAttributeString("fail", XmlConvert.ToString(this.fail));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("id", this.id);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("invErrCode", this.invErrCode);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("invErrDescr", this.invErrDescr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("invRslt", this.invRslt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("oDn", this.oDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operSt", this.operSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("originMinority", this.originMinority);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty and dn is not, the written rn is dn with its leading path
                // removed. The regex counts open brackets with the balancing group d and only
                // accepts a slash at depth zero. Being greedy, it strips up to the last such
                // slash. Example: dn uni/tn-a/x[b/c] gives x[b/c], because the slash inside the
                // brackets sits at depth one. A dn with no slash outside brackets does not match
                // and is written whole.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn))?System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runId", XmlConvert.ToString(this.runId));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("startTs", this.startTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("try", XmlConvert.ToString(this.@try));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ts", this.ts);
            }

         // Children are written after all attributes, because XmlWriter accepts attributes only
         // before element content. WriteEndElement then closes the tag opened above.
         this.childWriteXml(w,option);
         w.WriteEndElement();
      }
      #endregion

      #region LoadFromXml function
      /// <summary>
      /// Method to populate this class with data from XML
      /// </summary>
      /// <param name="r">XmlReader instance</param>
      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
      {
         // Captured before the attribute loop, because MoveToNextAttribute moves the reader onto
         // attribute nodes, where IsEmptyElement no longer describes the element.
         bool IsEmptyElement = r.IsEmptyElement;
         // The same handle is passed on to every child loaded below.
         this.SetHandle(Acihandle);

         while (r.MoveToNextAttribute())
         {
            // Any exception inside this switch is caught, and the raw text is stored in
            // xtraProperty under the capitalized name instead; the typed field keeps whatever it
            // held. This covers a fail, runId or try value that XmlConvert cannot parse or that
            // overflows its type, as well as a throwing Add in the default branch. Example:
            // try="300" overflows a byte and ends up as xtraProperty["Try"] = "300".
            try{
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
                    // Storing dn here lets an empty rn attribute that follows later be derived
                    // from it.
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
                    // Same dn-based derivation as in WriteXml, applied when the rn attribute is
                    // empty. It reads dn as set so far, so it uses the element's own dn only when
                    // that attribute comes before rn. Otherwise it uses whatever dn held before
                    // this load.
                    this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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


               // Attributes without a field of their own go to xtraProperty, keyed by the name
               // passed through Utils.FirstCharUpper, so no attribute read is dropped.
               default:
                  xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                  break;
                 }
            }
            catch
            {
               xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
         }
         // A self-closing element has no content and no end tag, so reading further would run into
         // the parent's content.
         if (IsEmptyElement) return;
         // Each pass handles one node of this element's content. The first EndElement met ends the
         // load, text and other non-element nodes are skipped, and each element becomes a child.
         // This relies on each child's LoadFromXml consuming its own content up to its end tag;
         // otherwise that end tag would end this loop early.
         while (r.Read())
         {
            if (r.NodeType == XmlNodeType.EndElement)
            {
               return;
            }
            if (r.NodeType != XmlNodeType.Element)
            {
               continue;
            }

            // The tag name picks the concrete class. The child is added to the list before it is
            // loaded, and it gets the reader positioned on its start tag along with the same
            // handle.
            AciBase childObject = ClassFactory.CreateObject(r.Name);
            child.Add(childObject);
            childObject.LoadFromXml(r, Acihandle);
         }
      }
      #endregion

      #region makeRn function
      /// <summary>
      /// Method to construct the relative name of this managed object
      /// </summary>
      /// <returns>Returns the relative name for this class using the naming properties</returns>
      public override string MakeRn()
      {
         // The naming property id is the only variable part, matching the mgmtInBZoneTask-{id}
         // pattern in Meta. Id x1 gives mgmtInBZoneTask-x1, and a null id gives mgmtInBZoneTask-
         // because string.Format writes null as empty.
         return string.Format("mgmtInBZoneTask-{0}", id);
      }
      #endregion

      #region makePDn
      /// <summary>
      /// Returns the literal text None on every call and reads no field.
      /// </summary>
      public string MakePDn()
      {
         return string.Format(
         "None");
      }



      #endregion

      /// <summary>
      /// Lists the same single privilege that Meta is built with.
      /// </summary>
      public static string[] AccessPrivilege = new string[] { "admin" };
      
      

      /// <summary>
      /// Per-property metadata, one entry per serialized attribute: display name, XML name, CLR
      /// type, version and access, then further arguments passed positionally to AciPropertyMeta.
      /// Only Data, Dn, ODn and Rn pass numeric values in the two slots after the access type.
      /// </summary>
      public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(String) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0u,512u,null,new string[]{},new string[] {"0-4294967295"});
      public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(String) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[] {"0-4294967295"});
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0u,256u,null,new string[]{},new string[] {"0-4294967295"});
      /// <summary>
      /// The timestamp properties share one pattern: year, month 01-12 and day, a T, hour 00-23,
      /// minutes and seconds, an optional three-digit fraction, and an optional offset that starts
      /// with a plus sign. A value shaped like YYYY-MM-DDThh:mm:ss.fff+hh:mm matches in full. The
      /// string array beside it lists defaultValue and never.
      /// </summary>
      public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[] { "0-4294967295" });
      public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[] {"0-4294967295"});
      /// <summary>
      /// Id is the only property with AccessType.Naming; it supplies the variable part of MakeRn
      /// and of the rn pattern in Meta.
      /// </summary>
      public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"BringNodeInfoToInBMgmtEppShard","defaultValue","none"}, new string[] { "0-4294967295" });
      public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none"}, new string[] { "0-4294967295" });
      public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(String) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[] {"0-4294967295"});
      /// <summary>
      /// The pattern allows up to 32 comma-terminated result names followed by one optional final
      /// name, so at most 33 results. Example: timeout,task-reset matches.
      /// </summary>
      public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] { "0-4294967295" });
      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] { "0-4294967295" });
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[] { "0-4294967295" });
      public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(String) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0u,256u,null,new string[]{},new string[] {"0-4294967295"});
      /// <summary>
      /// The string array lists the task states by name, from scheduled and processing through
      /// completed, failed and cancelled.
      /// </summary>
      public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended"}, new string[] { "0-4294967295" });
      public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[] { "0-4294967295" });
      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0u,256u,null,new string[]{},new string[] {"0-4294967295"});
      public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[] {"0-4294967295"});
      public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[] { "0-4294967295" });
      /// <summary>
      /// Status is the only ReadWrite entry. Its pattern takes up to two comma-terminated values
      /// from created, modified and deleted, plus one optional final value; for example,
      /// created,modified matches.
      /// </summary>
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[] { "0-4294967295" });
      /// <summary>
      /// Typed as byte to match the try field and XmlConvert.ToByte in LoadFromXml.
      /// </summary>
      public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[] {"0-4294967295"});
      public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[] { "0-4294967295" });

      /// <summary>
      /// Class-level metadata: class name, XML tag, the rn pattern built from id, version,
      /// OutputOnly access, the admin privilege, and the property table above in alphabetical
      /// order.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta("MgmtInBZoneTask", "mgmtInBZoneTask", "mgmtInBZoneTask" + "-" + "{id}",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[]{},new string[]{"admin"},new AciPropertyMeta[] {DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });

      }
}
