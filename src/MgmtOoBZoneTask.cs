/*
 * Holds a task record read from a management tree as an object that is filled from XML and written
 * back out as XML. LoadFromXml copies each attribute into a matching field and keeps unrecognised
 * or unparsable attributes in xtraProperty. It then builds child objects through ClassFactory and
 * loads each one recursively. WriteXml reverses this: it emits the fields as attributes and then
 * hands the children to childWriteXml. The static AciPropertyMeta fields describe each attribute,
 * and Meta gathers them with the element name and the naming pattern that MakeRn also follows.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
   public class MgmtOoBZoneTask :ManagedObject {

     public MgmtOoBZoneTask() : base(){
     }
 
     /// <summary>
     /// Links both ways: the parent is recorded on this object and this object is registered among
     /// the parent's children, so a task built this way is reachable from either side without a
     /// further call.
     /// </summary>
     public MgmtOoBZoneTask(ManagedObject pMo) : this() {
           this.SetParentManagedObject(pMo);
           pMo.AddManagedObject(this);
     }

     /// <summary>
     /// Assigns FLD_MASK0 outright rather than OR-ing it in, so whatever bits dirtyMask0 held
     /// before are replaced by the four low bits that 0xf covers.
     /// </summary>
     public override void MarkDirty() {
         this.dirtyMask0=FLD_MASK0;
     }
     
     // Local property declarations

     protected internal string ChildAction { get { return this.childAction; } }
     private string childAction;
     
     public string Data { get { return this.data; } }
     private string data;
     
     public string Descr { get { return this.descr; } }
     private string descr;
     
     public string EndTs { get { return this.endTs; } }
     private string endTs;
     
     /// <summary>
     /// fail, runId and try are numeric; every other field holds the raw attribute text, timestamps
     /// included.
     /// </summary>
     public uint Fail { get { return this.fail; } }
     private uint fail;
     
     public string Id { get { return this.id; } }
     private string id;
     
     public string InvErrCode { get { return this.invErrCode; } }
     private string invErrCode;
     
     public string InvErrDescr { get { return this.invErrDescr; } }
     private string invErrDescr;
     
     public string InvRslt { get { return this.invRslt; } }
     private string invRslt;
     
     public string LcOwn { get { return this.lcOwn; } }
     private string lcOwn;
     
     public string ModTs { get { return this.modTs; } }
     private string modTs;
     
     public string ODn { get { return this.oDn; } }
     private string oDn;
     
     public string OperSt { get { return this.operSt; } }
     private string operSt;
     
     public string OriginMinority { get { return this.originMinority; } }
     private string originMinority;
     
     public uint RunId { get { return this.runId; } }
     private uint runId;
     
     public string StartTs { get { return this.startTs; } }
     private string startTs;
     
     
     public byte Try { get { return this.@try; } }
     private byte @try;
     
     public string Ts { get { return this.ts; } }
     private string ts;
     

     /// <summary>
     /// 0xf sets bits 0 to 3; MarkDirty assigns it as the whole dirty mask.
     /// </summary>
     private const UInt32 FLD_MASK0=0xfu;
        



	/// <summary>
	/// Holds the same single entry that Meta lists as its privilege set.
	/// </summary>
	public static string[] AccessPrivilege ={"admin"};

		
     /// <summary>
     /// Casts to AciBase before adding, so a ManagedObject that is not an AciBase throws
     /// InvalidCastException instead of being stored.
     /// </summary>
     public void AddChild( ManagedObject mo ) {
         this.child.Add( (AciBase) mo );
     }

     /// <summary>
     /// Uses the element name that Meta declares, so output written here carries the same name
     /// LoadFromXml is handed for this type.
     /// </summary>
     public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
           WriteXml(w, "mgmtOoBZoneTask", option);
	 }
   
     public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {

      // With the Dirty option an unchanged object writes nothing at all, not even an empty
      // element, so its children are skipped as well.
      if (option == WriteXmlOption.Dirty && !IsDirty())      {
        return;
      }

        // Every attribute below is guarded by option == All, so with any other option, including
        // Dirty on a changed object, the element is written with no attributes and only its
        // children follow.
        w.WriteStartElement(localName);
      
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("data", this.data);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("descr", this.descr);
        }
        if (option == WriteXmlOption.All) {
            // dn, rn and status are inherited rather than declared here, yet they are written
            // alongside the local fields.
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("endTs", this.endTs);
        }
        if (option == WriteXmlOption.All) {
              // Numbers go through XmlConvert so they are written in culture-independent XML form;
              // for example, a fail count of 42 becomes the text 42.
              w.WriteAttributeString("fail", XmlConvert.ToString((UInt32) ((UInt32) this.fail)));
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
            // When rn is empty but dn is known, rn is derived from dn. The regex tracks bracket
            // depth with the balancing group d and greedily matches everything up to the last '/'
            // outside square brackets. Removing that prefix leaves the final segment. For dn
            // a/b-1/c-[x/y] the slash inside the brackets is skipped, and the result is c-[x/y]. A
            // dn with no top-level slash does not match and is written unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn );
        }
        if (option == WriteXmlOption.All) {
              w.WriteAttributeString("runId", XmlConvert.ToString((UInt32) ((UInt32) this.runId)));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("startTs", this.startTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", this.status);
        }
        if (option == WriteXmlOption.All) {
              w.WriteAttributeString("try", XmlConvert.ToString((Byte) ((Byte) this.@try)));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("ts", this.ts);
        }
            
        // Children come after all attributes, because an XmlWriter element takes attributes only
        // before its content starts.
        childWriteXml(w, option);

        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
       // IsEmptyElement must be read before moving to the attributes: once the reader sits on an
       // attribute it reports false. The child loop below would then start consuming nodes that
       // belong after this element.
       bool isEmptyElement = r.IsEmptyElement;
       // The handle is stored before parsing and is also passed on to each child's LoadFromXml
       // below.
       SetHandle(Acihandle);

       // Each attribute is handled on its own, so a failure on one does not stop the loop; it only
       // reroutes that attribute's value into xtraProperty.
       while (r.MoveToNextAttribute())  { 
        try {
        switch (r.Name) {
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
                  // XmlConvert.ToUInt32 throws on non-numeric or out-of-range text such as
                  // fail="-1". The catch below then keeps the raw text under the key Fail, and the
                  // field keeps its previous value.
                  this.fail =  XmlConvert.ToUInt32(r.Value);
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
               // Reads the dn field as loaded so far, so an empty rn is derived only when the dn
               // attribute came earlier in the element; otherwise the empty value is kept.
               this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                  break;

           case "runId":
                  this.runId =  XmlConvert.ToUInt32(r.Value);
                  break;

           case "startTs":
                this.startTs = r.Value;
                  break;

           case "status":
                this.status = r.Value;
                  break;

           case "try":
                  // XmlConvert.ToByte accepts 0 to 255; try="300" overflows, and its text ends up
                  // in xtraProperty under Try.
                  this.@try =  XmlConvert.ToByte(r.Value);
                  break;

           case "ts":
                this.ts = r.Value;
                  break;

           default: 
                // Unknown attributes are kept by name with the first letter capitalised; for
                // example, an attribute fooBar is stored under FooBar. If Add throws, the catch
                // writes the same value through the indexer instead.
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
        }
        } catch (Exception) {
          // The raw, unconverted string is kept under the capitalised attribute name, so the value
          // stays available even when it could not be parsed into its typed field.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
     }

    // A self-closing element has no content or end tag to consume, so the reader is left on this
    // element.
    if (isEmptyElement) return;
        // Each nested element becomes a child: ClassFactory picks the type from the element name,
        // the child is added before it loads, and its own LoadFromXml reads through its end tag.
        // So the first EndElement met here is this element's own.
        while( r.Read() ) {
             if (r.NodeType == XmlNodeType.EndElement) break;
             // Text, whitespace and comments between children are skipped.
             if (r.NodeType != XmlNodeType.Element)    continue;
           AciBase ch = ClassFactory.CreateObject(r.Name);
           child.Add(ch);
           ch.LoadFromXml(r, Acihandle);
        }
    }

  

    public override string MakeRn() {
        // Builds the relative name from id alone, matching the pattern in Meta; id
        // BringNodeInfoToOoBMgmtEppShard gives mgmtOoBZoneTask-BringNodeInfoToOoBMgmtEppShard. An
        // unset id leaves nothing after the dash.
        return string.Format("mgmtOoBZoneTask-{0}", this.id);
     }

    /// <summary>
    /// Returns the fixed text None; string.Format with no arguments only passes its format string
    /// through.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }
      

       
     /// <summary>
     /// Each property meta lists, in order, the C# name, the XML attribute name, the value type, a
     /// version marker and the access type. It then gives two optional bounds (0 and 512 here), an
     /// optional regex, a list of named values and a range string.
     /// </summary>
     public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta
        ("Data",
        "data",
        typeof(String),
         _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        0, 512,
        null, new string[]{}, new string[]{"0-4294967295"}
        );
        
     public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta
        ("Descr",
        "descr",
        typeof(String),
         _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,null,
        null, new string[]{}, new string[]{"0-4294967295"}
        );
        
     public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta
        ("Dn",
        "dn",
        typeof(String),
         _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        0, 256,
        null, new string[]{}, new string[]{"0-4294967295"}
        );
        
     /// <summary>
     /// The timestamp regex accepts a four-digit year, then month, day, T, hours, minutes and
     /// seconds. After that come optional three-digit fractional seconds and an optional offset
     /// with a plus sign only. The named values defaultValue and never are listed beside it.
     /// </summary>
     public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta
        ("EndTs",
        "endTs",
        typeof(String),
         _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,null,
        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"}
        );
        
     public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta
        ("Fail",
        "fail",
        typeof(UInt32),
         _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,null,
        null, new string[]{}, new string[]{"0-4294967295"}
        );
        
     /// <summary>
     /// Id is the only property with Naming access, and it is what fills {id} in Meta's rn pattern
     /// and in MakeRn.
     /// </summary>
     public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta
        ("Id",
        "id",
        typeof(String),
         _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.Naming,
        null,null,
        null, new string[]{"BringNodeInfoToOoBMgmtEppShard", "defaultValue", "none"}, new string[]{"0-4294967295"}
        );
        
     public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta
        ("InvErrCode",
        "invErrCode",
        typeof(String),
         _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,null,
        null, new string[]{"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string[]{"0-4294967295"}
        );
        
     public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta
        ("InvErrDescr",
        "invErrDescr",
        typeof(String),
         _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,null,
        null, new string[]{}, new string[]{"0-4294967295"}
        );
        
     /// <summary>
     /// The regex allows up to 32 comma-terminated result names followed by at most one more, so a
     /// value is a comma-separated list of up to 33 names, or empty.
     /// </summary>
     public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta
        ("InvRslt",
        "invRslt",
        typeof(String),
         _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,null,
        @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[]{}, new string[]{"0-4294967295"}
        );
        
     public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta
        ("LcOwn",
        "lcOwn",
        typeof(String),
         _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,null,
        null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"}
        );
        
     public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta
        ("ModTs",
        "modTs",
        typeof(String),
         _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,null,
        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"}
        );
        
     /// <summary>
     /// dn, oDn and rn all carry the same 0 and 256 bounds.
     /// </summary>
     public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta
        ("ODn",
        "oDn",
        typeof(String),
         _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        0, 256,
        null, new string[]{}, new string[]{"0-4294967295"}
        );
        
     public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta
        ("OperSt",
        "operSt",
        typeof(String),
         _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,null,
        null, new string[]{"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[]{"0-4294967295"}
        );
        
     public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta
        ("OriginMinority",
        "originMinority",
        typeof(String),
         _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,null,
        null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"}
        );
        
     public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta
        ("Rn",
        "rn",
        typeof(String),
         _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        0, 256,
        null, new string[]{}, new string[]{"0-4294967295"}
        );
        
     public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta
        ("RunId",
        "runId",
        typeof(UInt32),
         _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,null,
        null, new string[]{}, new string[]{"0-4294967295"}
        );
        
     public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta
        ("StartTs",
        "startTs",
        typeof(String),
         _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,null,
        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"}
        );
        
     /// <summary>
     /// Status is the only ReadWrite property; its regex allows up to three of created, modified
     /// and deleted, separated by commas.
     /// </summary>
     public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta
        ("Status",
        "status",
        typeof(String),
         _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadWrite,
        null,null,
        @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"}
        );
        
     public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta
        ("Try",
        "try",
        typeof(Byte),
         _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,null,
        null, new string[]{}, new string[]{"0-4294967295"}
        );
        
     public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta
        ("Ts",
        "ts",
        typeof(String),
         _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,null,
        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"}
        );
        

    /// <summary>
    /// Combines the C# and XML names, the rn pattern mgmtOoBZoneTask-{id}, OutputOnly access and
    /// the admin privilege with the 20 property metas, listed in alphabetical order of XML name.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta
        ("MgmtOoBZoneTask",
          "mgmtOoBZoneTask",
          "mgmtOoBZoneTask-{id}",
          _VersionMeta.Version102j,
          AciMoMeta.AccessType.OutputOnly,
          new string[]{}, new string[]{"admin"},
          new AciPropertyMeta[]{DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta}
          );
   
     
   } // End of class MgmtOoBZoneTask
} // end of namespace Calranex.Aci
