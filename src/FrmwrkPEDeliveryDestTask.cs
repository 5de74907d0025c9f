// This file is auto-generated from spec version 1.0.2j.

using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Calranex.Aci {
/// <summary>
///<para>A class that represents the persistent class managed object frmwrkPEDeliveryDestTask.</para>
///</summary>
public class FrmwrkPEDeliveryDestTask : ManagedObject {

///<summary>
/// The property string for "childAction" reference.
///</summary>
private string childAction;
///<summary>
/// The property string for "data" reference.
///</summary>
private string data;
///<summary>
/// The property string for "descr" reference.
///</summary>
private string descr;
///<summary>
/// The property string for "endTs" reference.
///</summary>
private string endTs;
///<summary>
/// The property string for "fail" reference.
///</summary>
private uint fail;
///<summary>
/// The property string for "id" reference.
///</summary>
private string id;
///<summary>
/// The property string for "invErrCode" reference.
///</summary>
private string invErrCode;
///<summary>
/// The property string for "invErrDescr" reference.
///</summary>
private string invErrDescr;
///<summary>
/// The property string for "invRslt" reference.
///</summary>
private string invRslt;
///<summary>
/// The property string for "lcOwn" reference.
///</summary>
private string lcOwn;
///<summary>
/// The property string for "modTs" reference.
///</summary>
private string modTs;
///<summary>
/// The property string for "oDn" reference.
///</summary>
private string oDn;
///<summary>
/// The property string for "operSt" reference.
///</summary>
private string operSt;
///<summary>
/// The property string for "originMinority" reference.
///</summary>
private string originMinority;
///<summary>
/// The property string for "runId" reference.
///</summary>
private uint runId;
///<summary>
/// The property string for "startTs" reference.
///</summary>
private string startTs;
///<summary>
/// The property string for "try" reference.
///</summary>
private byte @try;
///<summary>
/// The property string for "ts" reference.
///</summary>
private string ts;

/// <summary>
/// Four low bits set (0xf). MarkDirty assigns this mask to dirtyMask0 as a whole, so any dirtyMask0
/// bits outside these four are cleared rather than kept.
/// </summary>
private const UInt32 FLD_MASK0 = 0xfU;





///<summary>
/// The property metadata for the DataMeta field.
///</summary>
public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{  }, new string[]{  @"0-4294967295" });

/// <summary>
/// Visible to this assembly and to derived classes only. It returns the raw childAction attribute
/// text captured by LoadFromXml and is written back out by WriteXml under WriteXmlOption.All.
/// </summary>
internal protected string ChildAction {
    get {
       return childAction;
    }
}

/// <summary>
/// Returns the data attribute exactly as LoadFromXml read it. Nothing in this class checks it
/// against DataMeta before storing or returning it.
/// </summary>
public string Data {
    get {
       return data;
    }
}




///<summary>
/// The propertym metadata for the DescrMeta field.
///</summary>
public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{  @"0-4294967295" });

/// <summary>
/// Returns the descr attribute as received, or null when the loaded element had no such attribute.
/// </summary>
public string Descr {
    get {
       return descr;
    }
}




///<summary>
/// The propertym metadata for the DnMeta field.
///</summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{  @"0-4294967295" });






///<summary>
/// The property metadata for the EndTsMeta field.
///</summary>
public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{  @"0-4294967295" });

/// <summary>
/// Returns the endTs text unparsed. LoadFromXml copies r.Value directly, so a value that does not
/// match the timestamp pattern in EndTsMeta is still stored and returned here.
/// </summary>
public string EndTs {
    get {
       return endTs;
    }
}




///<summary>
/// The propertym metadata for the FailMeta field.
///</summary>
public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{  @"0-4294967295" });

/// <summary>
/// LoadFromXml parses this with XmlConvert.ToUInt32. If the attribute is missing, the field stays
/// at its current value (0 on a new object). If the text is not a valid uint, the raw text goes
/// into xtraProperty under "Fail" instead.
/// </summary>
public uint Fail {
    get {
       return fail;
    }
}




///<summary>
/// The property metadata for the IdMeta field.
///</summary>
public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{ "defaultValue", "none", "sendMonitoringMessage" }, new string[]{  @"0-4294967295" });

/// <summary>
/// The naming value. MakeRn inserts it after "frmwrkPEDeliveryDestTask-", so changing how id is
/// loaded changes the relative name this object reports.
/// </summary>
public string Id {
    get {
       return id;
    }
}




///<summary>
/// The property metadata for the InvErrCodeMeta field.
///</summary>
public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[]{  @"0-4294967295" });

/// <summary>
/// Returns invErrCode as plain text, not an enum. Any string the loaded XML carried is accepted,
/// including codes outside the list in InvErrCodeMeta.
/// </summary>
public string InvErrCode {
    get {
       return invErrCode;
    }
}




///<summary>
/// The propertym metadata for the InvErrDescrMeta field.
///</summary>
public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{  @"0-4294967295" });

/// <summary>
/// Free-text error description copied straight from the invErrDescr attribute.
/// </summary>
public string InvErrDescr {
    get {
       return invErrDescr;
    }
}




///<summary>
/// The property metadata for the InvRsltMeta field.
///</summary>
public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[]{  }, new string[]{  @"0-4294967295" });

/// <summary>
/// InvRsltMeta's pattern allows a comma-separated list of results. The getter returns the whole
/// string unsplit, so "timeout,failure" comes back as one value.
/// </summary>
public string InvRslt {
    get {
       return invRslt;
    }
}




///<summary>
/// The property metadata for the LcOwnMeta field.
///</summary>
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{  @"0-4294967295" });

/// <summary>
/// Returns lcOwn as received. No mapping to the named values listed in LcOwnMeta happens in this
/// class.
/// </summary>
public string LcOwn {
    get {
       return lcOwn;
    }
}




///<summary>
/// The property metadata for the ModTsMeta field.
///</summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{  @"0-4294967295" });

/// <summary>
/// Raw modTs string. Like the other timestamps here, it is stored and returned without parsing.
/// </summary>
public string ModTs {
    get {
       return modTs;
    }
}




///<summary>
/// The propertym metadata for the ODnMeta field.
///</summary>
public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{  @"0-4294967295" });

/// <summary>
/// Returns the oDn attribute text as loaded. It is separate from the dn field, which LoadFromXml
/// fills from the dn attribute.
/// </summary>
public string ODn {
    get {
       return oDn;
    }
}




///<summary>
/// The property metadata for the OperStMeta field.
///</summary>
public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[]{  @"0-4294967295" });

/// <summary>
/// The operational state is kept as a string. Comparisons against values such as "completed" or
/// "failed" must be exact, since LoadFromXml does no normalisation.
/// </summary>
public string OperSt {
    get {
       return operSt;
    }
}




///<summary>
/// The property metadata for the OriginMinorityMeta field.
///</summary>
public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "false", "no", "true", "yes" }, new string[]{  @"0-4294967295" });

/// <summary>
/// Returns originMinority as text. The names in OriginMinorityMeta include both "true"/"false" and
/// "yes"/"no", and no conversion to bool is made here.
/// </summary>
public string OriginMinority {
    get {
       return originMinority;
    }
}




///<summary>
/// The propertym metadata for the RnMeta field.
///</summary>
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{  @"0-4294967295" });




///<summary>
/// The propertym metadata for the RunIdMeta field.
///</summary>
public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{  @"0-4294967295" });

/// <summary>
/// Parsed with XmlConvert.ToUInt32 during loading. On a parse or range failure the field is left
/// unchanged and the text lands in xtraProperty["RunId"].
/// </summary>
public uint RunId {
    get {
       return runId;
    }
}




///<summary>
/// The property metadata for the StartTsMeta field.
///</summary>
public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{  @"0-4294967295" });

/// <summary>
/// Raw startTs string, stored and returned exactly as loaded.
/// </summary>
public string StartTs {
    get {
       return startTs;
    }
}




///<summary>
/// The property metadata for the StatusMeta field.
///</summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{  }, new string[]{  @"0-4294967295" });





///<summary>
/// The property metadata for the TryMeta field.
///</summary>
public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{  @"0-4294967295" });

/// <summary>
/// Loaded with XmlConvert.ToByte, which accepts only 0 to 255. For example, try="300" overflows,
/// leaves this field unchanged and stores "300" under xtraProperty["Try"].
/// </summary>
public byte Try {
    get {
       return @try;
    }
}




///<summary>
/// The property metadata for the TsMeta field.
///</summary>
public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{  @"0-4294967295" });

/// <summary>
/// Returns the ts attribute text as loaded, with no parsing.
/// </summary>
public string Ts {
    get {
       return ts;
    }
}




///<summary>
/// The meta information for {@link Calranex.Aci.FrmwrkPEDeliveryDestTask}
///</summary>
public static readonly AciMoMeta Meta = new AciMoMeta("FrmwrkPEDeliveryDestTask", "frmwrkPEDeliveryDestTask", "frmwrkPEDeliveryDestTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{  }, new string[]{ "admin" }, new AciPropertyMeta[]{ DataMeta , DescrMeta , DnMeta , EndTsMeta , FailMeta , IdMeta , InvErrCodeMeta , InvErrDescrMeta , InvRsltMeta , LcOwnMeta , ModTsMeta , ODnMeta , OperStMeta , OriginMinorityMeta , RnMeta , RunIdMeta , StartTsMeta , StatusMeta , TryMeta , TsMeta});

/// <summary>
/// Holds the same single "admin" entry as the privilege list given to Meta. It is a separate,
/// writable array, so changing one does not change the other.
/// </summary>
public static string[] AccessPrivilege = new string[]{"admin"};


/// <summary>
/// Links both ways: it records pMo as parent, then registers this object with pMo. Because
/// AddManagedObject is called on pMo, a null pMo cannot complete this constructor.
/// </summary>
public FrmwrkPEDeliveryDestTask(ManagedObject pMo) {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
}

/// <summary>
/// Creates an object with no parent. Fields stay null or zero until LoadFromXml fills them.
/// </summary>
public FrmwrkPEDeliveryDestTask() : base() {}
/// <summary>
/// Assigns rather than ORs, so the resulting mask is exactly FLD_MASK0. WriteXml with
/// WriteXmlOption.Dirty checks IsDirty before writing anything.
/// </summary>
public override void MarkDirty() {dirtyMask0 = FLD_MASK0;
}


/// <summary>
/// Appends to child without checking for duplicates or setting a parent. A child added here is
/// serialised by childWriteXml when WriteXml runs.
/// </summary>
public void AddChild(ManagedObject mo) {
  child.Add(mo);
}

static Dictionary<string, int> propertyIndex = null;





/// <summary>
/// Uses "frmwrkPEDeliveryDestTask" as the element name, the same text that MakeRn uses as its
/// prefix and that Meta lists as the class's XML name.
/// </summary>
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
  WriteXml(w, "frmwrkPEDeliveryDestTask", option);
}

public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
  
  
  // Under WriteXmlOption.Dirty, an object whose IsDirty returns false writes nothing at all, not
  // even an empty element, and its children are skipped with it.
  if (option == WriteXmlOption.Dirty && !IsDirty()) {return;}
  w.WriteStartElement(localName);
  
  
  // Every attribute below is guarded by option == WriteXmlOption.All. Under Dirty, or any other
  // option, the element is written with no attributes, and only childWriteXml adds content.
  if (option == WriteXmlOption.All) {
    w.WriteAttributeString("childAction", childAction);
  }
  
  if (option == WriteXmlOption.All) {
    w.WriteAttributeString("data", data);
  }
  
  if (option == WriteXmlOption.All) {
    w.WriteAttributeString("descr", descr);
  }
  
  if (option == WriteXmlOption.All) {
    // The dn field is not declared in this class. It is written here and set by LoadFromXml from
    // the "dn" attribute.
    w.WriteAttributeString("dn", dn);
  }
  
  if (option == WriteXmlOption.All) {
    w.WriteAttributeString("endTs", endTs);
  }
  
  if (option == WriteXmlOption.All) {
    // XmlConvert gives invariant-culture digits, so 42 is written as "42" regardless of locale.
    // That matches the XmlConvert.ToUInt32 used when loading.
    w.WriteAttributeString("fail", XmlConvert.ToString((uint)fail));
  }
  
  if (option == WriteXmlOption.All) {
    w.WriteAttributeString("id", id);
  }
  
  if (option == WriteXmlOption.All) {
    w.WriteAttributeString("invErrCode", invErrCode);
  }
  
  if (option == WriteXmlOption.All) {
    w.WriteAttributeString("invErrDescr", invErrDescr);
  }
  
  if (option == WriteXmlOption.All) {
    w.WriteAttributeString("invRslt", invRslt);
  }
  
  if (option == WriteXmlOption.All) {
    w.WriteAttributeString("lcOwn", lcOwn);
  }
  
  if (option == WriteXmlOption.All) {
    w.WriteAttributeString("modTs", modTs);
  }
  
  if (option == WriteXmlOption.All) {
    w.WriteAttributeString("oDn", oDn);
  }
  
  if (option == WriteXmlOption.All) {
    w.WriteAttributeString("operSt", operSt);
  }
  
  if (option == WriteXmlOption.All) {
    w.WriteAttributeString("originMinority", originMinority);
  }
  
  
  
  if (option == WriteXmlOption.All) {
    // When rn is empty but dn is set, rn is derived by deleting everything up to the last "/" that
    // lies outside square brackets. The regex counts "[" and "]" with a balancing group and
    // refuses any "/" while a bracket is open. For example, dn
    // "a/b/frmwrkPEDeliveryDestTask-[x/y]" gives rn "frmwrkPEDeliveryDestTask-[x/y]".
    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
  }
  
  if (option == WriteXmlOption.All) {
    w.WriteAttributeString("runId", XmlConvert.ToString((uint)runId));
  }
  
  if (option == WriteXmlOption.All) {
    w.WriteAttributeString("startTs", startTs);
  }
  
  if (option == WriteXmlOption.All) {
    w.WriteAttributeString("status", status);
  }
  
  if (option == WriteXmlOption.All) {
    w.WriteAttributeString("try", XmlConvert.ToString((byte)@try));
  }
  
  if (option == WriteXmlOption.All) {
    w.WriteAttributeString("ts", ts);
  }
  

  // Children are written only after all attributes, because XmlWriter rejects attributes once
  // element content has started. Adding an attribute after this call would throw.
  childWriteXml(w, option);
  w.WriteEndElement();
}


/// <summary>
/// Reads this element's attributes into fields, then loads each child element into a new object.
/// The reader must be on this object's start tag when the method is called.
/// </summary>
public override void  LoadFromXml(XmlReader r,  AciHandle Acihandle = null) {

  // Captured before moving to the attributes, because once the reader sits on an attribute node
  // IsEmptyElement no longer describes the element.
  bool skipped = r.IsEmptyElement;
  // Stores the handle on this object. The same Acihandle is then passed to every child's
  // LoadFromXml.
  SetHandle(Acihandle);
  
  // Attributes are visited in document order, which matters for rn: it can only be derived from dn
  // if the dn attribute came earlier.
  while (r.MoveToNextAttribute()) {
    // A conversion or insertion failure affects only the current attribute. The loop carries on
    // with the next attribute instead of aborting the load.
    try {
      switch (r.Name) {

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
        fail = XmlConvert.ToUInt32( r.Value);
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
        // An empty rn attribute is replaced by the part of dn after its last "/" outside brackets,
        // using the same regex as WriteXml. If dn has not been read yet, rn stays empty.
        rn = string.IsNullOrEmpty (r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
        
        break;
              
        case "runId":
        runId = XmlConvert.ToUInt32( r.Value);
        break;
              
        case "startTs":
        startTs = r.Value;
        break;
              
        case "status":
        status = r.Value;
        break;
              
        case "try":
        @try = XmlConvert.ToByte( r.Value);
        break;
              
        case "ts":
        ts = r.Value;
        break;
              
        default:
          // Unknown attributes are kept under their name with the first character upper-cased. If
          // Add throws, the catch below stores the value through the indexer instead.
          xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
          break;
      }
    } catch (Exception) {
      // Reached when a numeric conversion or the Add above fails. The raw text is stored or
      // overwritten under the capitalised name, and the typed field keeps its previous value.
      xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
    }
  }
  
  // A self-closed element has no children or end tag to read, so reading further would consume the
  // parent's following content.
  if (skipped)  return;
  // The first EndElement seen at this level ends the load. Each child's LoadFromXml is expected to
  // consume its own subtree, so this end tag is this object's own.
  while (r.Read()) {
    if (r.NodeType == XmlNodeType.EndElement) {
      return;
    }
    // Text, whitespace and comments between children are skipped. Only element nodes create child
    // objects.
    if (r.NodeType != XmlNodeType.Element) continue;


    // The class is chosen by element name. The cast and the factory call are outside the try, so
    // an unknown or incompatible name stops the whole load with an exception.
    AciBase ch = (AciBase) ClassFactory.CreateObject(r.Name);
    child.Add(ch);
    // The child is added to the list before it is loaded, so it stays in child even if its own
    // LoadFromXml throws partway.
    ch.LoadFromXml(r, Acihandle);
  }
}

public override string MakeRn() {
  // Builds the relative name from Id. For example, id "7" gives "frmwrkPEDeliveryDestTask-7", and
  // a null Id gives "frmwrkPEDeliveryDestTask-" because string.Format renders null as empty.
  return string.Format("frmwrkPEDeliveryDestTask-{0}", Id);
}

public string MakePDn() {
    // Always returns the literal text "None", whatever the object's fields or parent are.
    return string.Format("None");
}

}
}
