/*
 * Holds a read-only, output-only object whose state comes only from XML. LoadFromXml copies each
 * recognised attribute into a private field and parses the numeric ones with XmlConvert.
 * Attributes it does not recognise or cannot parse go into xtraProperty, and each child element
 * becomes an object built by ClassFactory and loaded recursively. WriteXml does the reverse: it
 * emits every field as an attribute and then the children, but only under WriteXmlOption.All. The
 * static descriptors describe the same properties to the metadata layer, id feeds MakeRn, and dn
 * stands in for a missing rn when reading and when writing.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml;
namespace Calranex.Aci {
  public class FabricProtGEpTask : ManagedObject {
    public static string[] AccessPrivilege = new string[] { "admin"};
    static Dictionary<string, int> propertyIndex;
    public FabricProtGEpTask()
    {
    }
    /// <summary>
    /// Sets the parent before registering with it, so the parent already sees this object linked
    /// back when AddManagedObject runs. A null pMo makes the second call throw
    /// NullReferenceException.
    /// </summary>
    public FabricProtGEpTask(ManagedObject pMo)
    {
     SetParentManagedObject(pMo);
     pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Replaces whatever dirtyMask0 held with FLD_MASK0 rather than OR-ing bits into it, so earlier
    /// partial marks are overwritten.
    /// </summary>
    public override void MarkDirty()
    {
      dirtyMask0 = FLD_MASK0;
    }
    private string childAction;
    private string data;
    private string descr;
    private string endTs;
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
    /// Backs the Try property; it cannot be named try because that is a C# keyword. It holds only
    /// 0–255, so an out-of-range attribute never reaches it (see LoadFromXml).
    /// </summary>
    private byte tryVal;
    private string ts;

    protected internal string ChildAction { get { return childAction; }  }
    public string Data { get { return data; }  }
    public string Descr { get { return descr; }  }
    public string EndTs { get { return endTs; }  }
    public UInt32 Fail { get { return fail; }  }
    public string Id { get { return id; }  }
    public string InvErrCode { get { return invErrCode; }  }
    public string InvErrDescr { get { return invErrDescr; }  }
    public string InvRslt { get { return invRslt; }  }
    public string LcOwn { get { return lcOwn; }  }
    public string ModTs { get { return modTs; }  }
    public string ODn { get { return oDn; }  }
    public string OperSt { get { return operSt; }  }
    public string OriginMinority { get { return originMinority; }  }
    public UInt32 RunId { get { return runId; }  }
    public string StartTs { get { return startTs; }  }
    public byte Try { get { return tryVal; }  }
    public string Ts { get { return ts; }  }
    /// <summary>
    /// Each descriptor pairs the property name with its XML attribute name, CLR type and access
    /// mode. Only Data, Dn, ODn and Rn pass the numeric arguments 0 and 512 or 256 where the others
    /// pass null.
    /// </summary>
    public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 512, null, new string[] {  }, new string[] { "0-4294967295"  });
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
    /// <summary>
    /// The timestamp pattern wants a four-digit year, month 01–12, day 00–31, a 24-hour hh:mm:ss
    /// time, an optional three-digit fraction and an optional +hh:mm offset. The words defaultValue
    /// and never are listed separately beside it.
    /// </summary>
    public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"  });
    public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
    /// <summary>
    /// Id is the only Naming property in this class, matching the {id} placeholder in Meta's rn
    /// pattern and the value MakeRn formats.
    /// </summary>
    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "VPcRegisterForNotification", "defaultValue", "none" }, new string[] { "0-4294967295"  });
    public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[] { "0-4294967295"  });
    public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
    /// <summary>
    /// The pattern accepts up to 32 comma-terminated result words followed by at most one more,
    /// i.e. a comma-separated list such as "timeout,failure".
    /// </summary>
    public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295"  });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"  });
    public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
    public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[] { "0-4294967295"  });
    public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295"  });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
    public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
    public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"  });
    /// <summary>
    /// Status is the only ReadWrite property here. Its pattern allows up to three of created,
    /// modified and deleted joined by commas, e.g. "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
    public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
    public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"  });
    /// <summary>
    /// Declares the class OutputOnly with the admin privilege and the rn pattern
    /// fabricProtGEpTask-{id}. It lists all 20 descriptors, including Dn, Rn and Status, whose
    /// backing fields are not declared in this class.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FabricProtGEpTask", "fabricProtGEpTask", "fabricProtGEpTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] {  DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta } );
    private const uint FLD_MASK0 = 0xFU;
    /// <summary>
    /// Appends straight to child without calling SetParentManagedObject, unlike the constructor
    /// that takes a parent.
    /// </summary>
    public void AddChild(ManagedObject mo) { child.Add(mo); }
    public override void WriteXml(XmlWriter w,WriteXmlOption option = WriteXmlOption.All)
    {
      // Uses the same element name as Meta's XML name, so LoadFromXml and ClassFactory see a
      // matching tag on the way back in.
      WriteXml (w, "fabricProtGEpTask",option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // Under Dirty, a clean object writes nothing at all, not even an empty element, and its
      // children are skipped along with it.
      if (option == WriteXmlOption.Dirty && !IsDirty())
      {
        return;
      }
      w.WriteStartElement((string)localName);
      // Every attribute below is gated on All. A Dirty write of a dirty object therefore yields
      // only the element and whatever childWriteXml emits, and any other option value yields a
      // bare element too.
      if (option == WriteXmlOption.All) { w.WriteAttributeString((string)"childAction", childAction); }
      // The 0 != 32 test is a constant that is always true, so only the option check decides
      // whether each wrapped attribute is written.
      if (0 != 32) {
            if (option == WriteXmlOption.All) { w.WriteAttributeString((string)"data", data); }
      }
      if (0 != 32) {
            if (option == WriteXmlOption.All) { w.WriteAttributeString((string)"descr", descr); }
      }
      if (option == WriteXmlOption.All) { w.WriteAttributeString((string)"dn", dn); }
      if (0 != 32) {
            if (option == WriteXmlOption.All) { w.WriteAttributeString((string)"endTs", endTs); }
      }
      if (0 != 32) {
            // Numbers go through XmlConvert, the same culture-independent format that LoadFromXml
            // parses, so a written value round-trips.
            if (option == WriteXmlOption.All) { w.WriteAttributeString((string)"fail", XmlConvert.ToString((UInt32)fail)); }
      }
      if (0 != 32) {
            if (option == WriteXmlOption.All) { w.WriteAttributeString((string)"id", id); }
      }
      if (0 != 32) {
            if (option == WriteXmlOption.All) { w.WriteAttributeString((string)"invErrCode", invErrCode); }
      }
      if (0 != 32) {
            if (option == WriteXmlOption.All) { w.WriteAttributeString((string)"invErrDescr", invErrDescr); }
      }
      if (0 != 32) {
            if (option == WriteXmlOption.All) { w.WriteAttributeString((string)"invRslt", invRslt); }
      }
      if (0 != 32) {
            if (option == WriteXmlOption.All) { w.WriteAttributeString((string)"lcOwn", lcOwn); }
      }
      if (0 != 32) {
            if (option == WriteXmlOption.All) { w.WriteAttributeString((string)"modTs", modTs); }
      }
      if (0 != 32) {
            if (option == WriteXmlOption.All) { w.WriteAttributeString((string)"oDn", oDn); }
      }
      if (0 != 32) {
            if (option == WriteXmlOption.All) { w.WriteAttributeString((string)"operSt", operSt); }
      }
      if (0 != 32) {
            if (option == WriteXmlOption.All) { w.WriteAttributeString((string)"originMinority", originMinority); }
      }
      // When rn is empty but dn is set, rn is derived from dn. The regex greedily consumes dn
      // while counting square-bracket depth, then requires depth zero at a '/'. This strips
      // everything up to the last slash that is outside brackets: "uni/tn-a/ap-[x/y]" becomes
      // "ap-[x/y]".
      if (option == WriteXmlOption.All) w.WriteAttributeString((string)"rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      if (0 != 32) {
            if (option == WriteXmlOption.All) { w.WriteAttributeString((string)"runId", XmlConvert.ToString((UInt32)runId)); }
      }
      if (0 != 32) {
            if (option == WriteXmlOption.All) { w.WriteAttributeString((string)"startTs", startTs); }
      }
      if (option == WriteXmlOption.All) w.WriteAttributeString((string)"status", status);
      if (0 != 32) {
            if (option == WriteXmlOption.All) { w.WriteAttributeString((string)"try", XmlConvert.ToString((byte)tryVal)); }
      }
      if (0 != 32) {
            if (option == WriteXmlOption.All) { w.WriteAttributeString((string)"ts", ts); }
      }
      // Must follow the attribute writes, because once a child element starts, XmlWriter no longer
      // accepts attributes for this element.
      childWriteXml(w,option);
      w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // Captured before MoveToNextAttribute, since on an attribute node IsEmptyElement reports
      // false and a self-closing element could no longer be recognised.
      bool isEmpty = r.IsEmptyElement;
    SetHandle(Acihandle);
      // Attributes are applied in document order, so the rn case below can only fall back to dn if
      // dn appeared earlier in the same element.
      while (r.MoveToNextAttribute())
      {
        // A value XmlConvert rejects throws and lands in the catch. For example, try="300"
        // overflows a byte and fail="abc" is not a number. The catch stores the raw text in
        // xtraProperty under the same key the default branch uses and leaves the field unchanged.
        try{
        switch(r.Name){
          case "childAction" :
            childAction = r.Value;
            break;
          case "data" :
            data = (r.Value);
            break;
          case "descr" :
            descr = (r.Value);
            break;
          case "dn" :
            dn = (r.Value);
            break;
          case "endTs" :
            endTs = (r.Value);
            break;
          case "fail" :
            fail = XmlConvert.ToUInt32(r.Value);
            break;
          case "id" :
            id = (r.Value);
            break;
          case "invErrCode" :
            invErrCode = (r.Value);
            break;
          case "invErrDescr" :
            invErrDescr = (r.Value);
            break;
          case "invRslt" :
            invRslt = (r.Value);
            break;
          case "lcOwn" :
            lcOwn = (r.Value);
            break;
          case "modTs" :
            modTs = (r.Value);
            break;
          case "oDn" :
            oDn = (r.Value);
            break;
          case "operSt" :
            operSt = (r.Value);
            break;
          case "originMinority" :
            originMinority = (r.Value);
            break;
          case "rn" :
            // Same dn-to-rn derivation as in WriteXml. With dn "topology/pod-1/node-101/sys" and
            // an empty rn attribute, rn becomes "sys".
            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
            break;
          case "runId" :
            runId = XmlConvert.ToUInt32(r.Value);
            break;
          case "startTs" :
            startTs = (r.Value);
            break;
          case "status" :
            status = r.Value;
            break;
          case "try" :
            tryVal = XmlConvert.ToByte(r.Value);
            break;
          case "ts" :
            ts = (r.Value);
            break;
          default :
            // Unrecognised attributes are kept rather than dropped. If Add throws because the key
            // already exists, the catch stores the value through the indexer instead.
            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
        }
        }
        catch(Exception) {
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
     // A self-closing element has no content or end tag, so reading further would consume the
     // parent's following nodes.
     if (isEmpty) { return; } 
      // Non-element nodes such as text or whitespace are skipped. The loop stops at the first
      // EndElement, which is this element's own closing tag because each child consumes its
      // subtree.
      while(r.Read())
      {
        if (r.NodeType == XmlNodeType.EndElement) break;
        if (r.NodeType != XmlNodeType.Element) continue;
        // Children are built from their tag names and load themselves recursively with the same
        // handle. A child is added to the list before loading, so one that fails while loading
        // still remains in child.
        AciBase acb = ClassFactory.CreateObject(r.Name);
        child.Add(acb);
        acb.LoadFromXml(r,Acihandle);
      }
    }
    public override string MakeRn() {
      // Produces the name that Meta's rn pattern describes. An id of "none" gives
      // "fabricProtGEpTask-none", and a null id gives "fabricProtGEpTask-" because string.Format
      // renders null as empty.
      return string.Format("fabricProtGEpTask-{0}", id);
    }
    public string MakePDn() {
      // Returns the literal text None, not null or an empty string.
      return string.Format("None");
    }
   }
}
