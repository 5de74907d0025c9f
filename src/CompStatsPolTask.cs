/*
 * Represents one read-only task record as a managed object that moves to and from XML. LoadFromXml
 * fills the private fields from the attributes of a compStatsPolTask element, then builds each
 * nested element through ClassFactory and loads it recursively into the inherited child list. The
 * WriteXml overloads turn the same fields, with the inherited dn, rn and status, back into
 * attributes and then write the children. Callers read the values only through getter properties.
 * The static AciPropertyMeta fields and Meta describe each attribute's name, type, access kind,
 * allowed constants and pattern.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci 
{
  public class CompStatsPolTask : ManagedObject
  {
    private static Dictionary<string, int> propertyIndex;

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
    private byte @try;
    private string ts;
    /// <summary>
    /// Sets the four lowest bits; MarkDirty copies this mask into the inherited dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0x0000000fu; 
 

    public CompStatsPolTask() {}

    /// <summary>
    /// Sets the parent first and then registers this object in the parent's list, so by the time
    /// the parent holds it, the object already points back to its parent.
    /// </summary>
    public CompStatsPolTask(ManagedObject pMo)
{
SetParentManagedObject(pMo);
pMo.AddManagedObject(this);
}



    /// <summary>
    /// Marks every field covered by FLD_MASK0 as changed at once, replacing any earlier mask value
    /// rather than OR-ing into it.
    /// </summary>
    public override void MarkDirty()
    {
dirtyMask0 = FLD_MASK0;
}

    /// <summary>
    /// No property has a setter, so values change only through LoadFromXml; childAction is loaded
    /// and written like the others but has no entry in Meta.
    /// </summary>
    protected internal string ChildAction { 
        get { return childAction; } 
    }

    public string Data { 
        get { return data; } 
    }

    public string Descr { 
        get { return descr; } 
    }

    public string EndTs { 
        get { return endTs; } 
    }

    public uint Fail { 
        get { return fail; } 
    }

    public string Id { 
        get { return id; } 
    }

    public string InvErrCode { 
        get { return invErrCode; } 
    }

    public string InvErrDescr { 
        get { return invErrDescr; } 
    }

    public string InvRslt { 
        get { return invRslt; } 
    }

    public string LcOwn { 
        get { return lcOwn; } 
    }

    public string ModTs { 
        get { return modTs; } 
    }

    public string ODn { 
        get { return oDn; } 
    }

    public string OperSt { 
        get { return operSt; } 
    }

    public string OriginMinority { 
        get { return originMinority; } 
    }

    public uint RunId { 
        get { return runId; } 
    }

    public string StartTs { 
        get { return startTs; } 
    }

    public byte Try { 
        get { return @try; } 
    }

    public string Ts { 
        get { return ts; } 
    }


    /// <summary>
    /// Adds the object straight to the child list without setting its parent, unlike the
    /// constructor that takes a parent; the cast throws InvalidCastException if mo is not an
    /// AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
      child.Add((AciBase)mo);
    }

    /// <summary>
    /// Uses the class's own element name; the other overload lets a caller choose the element name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "compStatsPolTask", option);
    }
    /// <summary>
    /// With Dirty, a clean object writes nothing, not even its children. Every attribute is written
    /// only for All, so a dirty object under Dirty, or any other option, gets an element holding
    /// only its children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      if (option == WriteXmlOption.Dirty && !IsDirty())
        return;

      w.WriteStartElement(localName);
      if (option == WriteXmlOption.All)
       w.WriteAttributeString("childAction", childAction);
      if (option == WriteXmlOption.All)
       w.WriteAttributeString("data", data);
      if (option == WriteXmlOption.All)
       w.WriteAttributeString("descr", descr);
      if (option == WriteXmlOption.All)
       w.WriteAttributeString("dn", dn);
      if (option == WriteXmlOption.All)
       w.WriteAttributeString("endTs", endTs);
      // XmlConvert writes the uint as a culture-independent decimal string, the form LoadFromXml
      // parses back with ToUInt32.
      if (option == WriteXmlOption.All)
       w.WriteAttributeString("fail", XmlConvert.ToString(fail));
      if (option == WriteXmlOption.All)
       w.WriteAttributeString("id", id);
      if (option == WriteXmlOption.All)
       w.WriteAttributeString("invErrCode", invErrCode);
      if (option == WriteXmlOption.All)
       w.WriteAttributeString("invErrDescr", invErrDescr);
      if (option == WriteXmlOption.All)
       w.WriteAttributeString("invRslt", invRslt);
      if (option == WriteXmlOption.All)
       w.WriteAttributeString("lcOwn", lcOwn);
      if (option == WriteXmlOption.All)
       w.WriteAttributeString("modTs", modTs);
      if (option == WriteXmlOption.All)
       w.WriteAttributeString("oDn", oDn);
      if (option == WriteXmlOption.All)
       w.WriteAttributeString("operSt", operSt);
      if (option == WriteXmlOption.All)
       w.WriteAttributeString("originMinority", originMinority);
      // When rn is empty but dn is set, rn is derived as the last path segment of dn. The
      // balancing group d counts open brackets, and the greedy prefix stops at the last slash with
      // no open bracket. For example, a/b[x/y]/c gives c, because the slash inside the brackets
      // cannot end the prefix. If dn has no such slash, nothing matches and dn is written whole.
      if (option == WriteXmlOption.All)
       w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      if (option == WriteXmlOption.All)
       w.WriteAttributeString("runId", XmlConvert.ToString(runId));
      if (option == WriteXmlOption.All)
       w.WriteAttributeString("startTs", startTs);
      if (option == WriteXmlOption.All)
       w.WriteAttributeString("status", status);
      if (option == WriteXmlOption.All)
       w.WriteAttributeString("try", XmlConvert.ToString(@try));
      if (option == WriteXmlOption.All)
       w.WriteAttributeString("ts", ts);

      // Children go inside this element, so they must be written before WriteEndElement closes it.
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on the start tag; it reads the attributes, then the subtree, and stops on
    /// this element's end tag so that a parent's loop can continue past it.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
    {
       // Read before moving to the attributes, because once the reader sits on an attribute node,
       // IsEmptyElement no longer describes the element.
       bool empty = r.IsEmptyElement;
       SetHandle(Acihandle);
       // Each known attribute name overwrites its field; attributes that are missing leave the
       // field at its earlier value.
       while (r.MoveToNextAttribute())
       {
         try
         {
           switch(r.Name)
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
               // Derivation from dn works only if the dn attribute came before rn in the element.
               // Otherwise dn is still empty here and the empty rn is kept.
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
               // A value above 255 throws OverflowException here. The catch below stores the raw
               // text as an extra property and leaves @try unchanged.
               @try = XmlConvert.ToByte(r.Value);
               break;
             case "ts":
               ts = r.Value;
               break;
             // Unknown attribute names are kept with their first letter uppercased, so a later
             // repeat of the same name goes through the catch's indexer assignment.
             default:
               xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value );
               break;
           }
         }
         catch (Exception) {
           xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
         }
       }
       // A self-closing element has no children and no end tag, so reading further would consume
       // the parent's following nodes.
       if (empty)
          return; // done
       // Text, whitespace and comment nodes are skipped. The first end tag reached here is this
       // element's own, because each recursive call consumes its child's whole subtree, including
       // that child's end tag.
       while (r.Read())
       {
         if (r.NodeType == XmlNodeType.EndElement) 
          break;
         if (r.NodeType != XmlNodeType.Element) continue;
         // The element name picks the concrete class. The object is added to the list before it
         // loads, and it receives the same handle.
         AciBase crt = ClassFactory.CreateObject(r.Name);
         child.Add(crt);
         crt.LoadFromXml(r, Acihandle);
       }
       return;
    }

    /// <summary>
    /// Builds the relative name from id; for id UpdateStatsPol this gives
    /// compStatsPolTask-UpdateStatsPol, matching Meta's pattern compStatsPolTask-{id}.
    /// </summary>
    public override string MakeRn()
    {
      return string.Format(@"compStatsPolTask-{0}", id);
    }
    /// <summary>
    /// With no placeholders in the format, this always returns the literal None.
    /// </summary>
    public string MakePDn() { return string.Format("None"); }      

    /// <summary>
    /// Hides the base member of the same name; it lists the same single privilege that Meta lists.
    /// </summary>
    public new static string[] AccessPrivilege = { 
      "admin"
    };


  // Local Properties


    public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// In each descriptor, the leading arguments give the property name, the XML attribute name,
    /// the CLR type, the version and the access kind. The string arrays give the accepted constant
    /// values, empty here, and a range.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// The pattern accepts four-digit year, month, day, T, then hours, minutes and seconds, with
    /// optional three-digit fractions and an optional plus-sign offset in hours and minutes. The
    /// constants defaultValue and never are accepted alongside it.
    /// </summary>
    public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Id is the only property with Naming access, and it is the property that MakeRn puts into the
    /// relative name.
    /// </summary>
    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "UpdateStatsPol", "defaultValue", "none" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Accepts a comma-separated list: up to 32 comma-terminated tokens followed by at most one
    /// final token, each taken from the same set of result names.
    /// </summary>
    public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Status is the only ReadWrite property. Its pattern allows up to three of created, modified
    /// and deleted joined by commas, for example created,modified.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never" }, new string[] { "0-4294967295" });

    /// <summary>
    /// The class is declared OutputOnly and requires admin. Its property list holds 20 descriptors,
    /// and its naming pattern is the one MakeRn follows.
    /// </summary>
    public new static readonly AciMoMeta Meta = new AciMoMeta("CompStatsPolTask", "compStatsPolTask", "compStatsPolTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CompStatsPolTask.DataMeta, CompStatsPolTask.DescrMeta, CompStatsPolTask.DnMeta, CompStatsPolTask.EndTsMeta, CompStatsPolTask.FailMeta, CompStatsPolTask.IdMeta, CompStatsPolTask.InvErrCodeMeta, CompStatsPolTask.InvErrDescrMeta, CompStatsPolTask.InvRsltMeta, CompStatsPolTask.LcOwnMeta, CompStatsPolTask.ModTsMeta, CompStatsPolTask.ODnMeta, CompStatsPolTask.OperStMeta, CompStatsPolTask.OriginMinorityMeta, CompStatsPolTask.RnMeta, CompStatsPolTask.RunIdMeta, CompStatsPolTask.StartTsMeta, CompStatsPolTask.StatusMeta, CompStatsPolTask.TryMeta, CompStatsPolTask.TsMeta }); 
  }
}
