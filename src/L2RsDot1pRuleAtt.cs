using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
public class L2RsDot1pRuleAtt : ManagedObject
{
  public L2RsDot1pRuleAtt():base()
  {
  }

  /// <summary>
  /// Links this object to the parent and registers it in the parent's children. pMo must not be
  /// null.
  /// </summary>
  public L2RsDot1pRuleAtt(ManagedObject pMo)
  {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
  }

  /// <summary>
  /// Same as the parent constructor, but also sets tDn, the naming property that MakeRn uses.
  /// </summary>
  public L2RsDot1pRuleAtt(ManagedObject pMo, string tDn)
  {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
    // tDn is the only naming property, so it alone decides the relative name.
    this.tDn = tDn;
  }

  /// <summary>
  /// The privileges needed to access this class. The same list is repeated in Meta.
  /// </summary>
  public static string[] AccessPrivilege = new string[]{"access-connectivity-l2","admin"};
  public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
  public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
  public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
  public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
  public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
  public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual", "operStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"Invalid", "defaultValue", "hwprog-fail", "unspecified"}, new string[] {"0-4294967295"});
  public static readonly AciPropertyMeta OperStateMeta = new AciPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled"}, new string[] {"0-4294967295"});
  /// <summary>
  /// The allowed range is 1 to 4096, unlike the other properties.
  /// </summary>
  public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"1-4096"});
  public static readonly AciPropertyMeta QosmCfgFailedBmpMeta = new AciPropertyMeta("QosmCfgFailedBmp", "qosmCfgFailedBmp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
  public static readonly AciPropertyMeta QosmCfgFailedTsMeta = new AciPropertyMeta("QosmCfgFailedTs", "qosmCfgFailedTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] {}, new string[] {"0-4294967295"});
  public static readonly AciPropertyMeta QosmCfgStateMeta = new AciPropertyMeta("QosmCfgState", "qosmCfgState", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
  public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
  public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
  public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
  public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
  /// <summary>
  /// Status is the only property marked ReadWrite. It accepts up to three of created, modified and
  /// deleted, separated by commas.
  /// </summary>
  public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
  public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "qospDot1pRule", "unspecified"}, new string[] {"0-4294967295"});
  /// <summary>
  /// The naming property, so its value appears in the relative name.
  /// </summary>
  public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
  public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

  /// <summary>
  /// OutputOnly class whose possible children are fault counts, fault instances and health
  /// instances. Its name pattern is built from TDn.
  /// </summary>
  public static readonly AciMoMeta Meta = new AciMoMeta("L2RsDot1pRuleAtt", "l2JxCxs0aMoxoYgc", "rsdot1pRuleAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts","FaultInst","HealthInst"}, new string[] {"access-connectivity-l2","admin"}, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,OperStQualMeta,OperStateMeta,ParentSKeyMeta,QosmCfgFailedBmpMeta,QosmCfgFailedTsMeta,QosmCfgStateMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta});

  /// <summary>
  /// Sets every bit of the first dirty mask, so the whole object counts as changed.
  /// </summary>
  public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

  /// <summary>
  /// The child action.
  /// The 'childAction' property of the managed object.
  /// </summary>
  protected internal string ChildAction
  { get { return this.childAction; } }

  /// <summary>
  /// The force resolve value, if true will override the resolution behavior.
  /// The 'forceResolve' property of the managed object.
  /// </summary>
  public string ForceResolve
  { get { return this.forceResolve; } }

  /// <summary>
  /// A value indicating the owner of this managed object.
  /// The 'lcOwn' property of the managed object.
  /// </summary>
  public string LcOwn
  { get { return this.lcOwn; } }

  /// <summary>
  /// The time the configurable state of this instance changed.
  /// The 'modTs' property of the managed object.
  /// </summary>
  public string ModTs
  { get { return this.modTs; } }

  /// <summary>
  /// The monitoring policy attached to this observable object.
  /// The 'monPolDn' property of the managed object.
  /// </summary>
  public string MonPolDn
  { get { return this.monPolDn; } }

  /// <summary>
  /// The qualifier of observed operational state of this managed object.
  /// The 'operStQual' property of the managed object.
  /// </summary>
  public string OperStQual
  { get { return this.operStQual; } }

  /// <summary>
  /// Observed operational state of this managed object.
  /// The 'operState' property of the managed object.
  /// </summary>
  public string OperState
  { get { return this.operState; } }

  /// <summary>
  /// Stays 0 unless a reply supplied a parentSKey that converted.
  /// </summary>
  public uint ParentSKey
  { get { return this.parentSKey; } }

  /// <summary>
  /// Configuration Bmp for all modules
  /// The 'qosmCfgFailedBmp' property of the managed object.
  /// </summary>
  public string QosmCfgFailedBmp
  { get { return this.qosmCfgFailedBmp; } }

  /// <summary>
  /// Time stamp when Apply failure encountered
  /// The 'qosmCfgFailedTs' property of the managed object.
  /// </summary>
  public string QosmCfgFailedTs
  { get { return this.qosmCfgFailedTs; } }

  /// <summary>
  /// Aggregated config state for all modules
  /// The 'qosmCfgState' property of the managed object.
  /// </summary>
  public byte QosmCfgState
  { get { return this.qosmCfgState; } }

  /// <summary>
  /// A value indicating the type of the relation.
  /// The 'rType' property of the managed object.
  /// </summary>
  public string RType
  { get { return this.rType; } }

  /// <summary>
  /// The state of this managed object with respect to object resolution, which identifies the cause, if any, of a resolution failure.
  /// The 'state' property of the managed object.
  /// </summary>
  public string State
  { get { return this.state; } }

  /// <summary>
  /// The qualifier of the state of this managed object with respect to object resolution.
  /// The 'stateQual' property of the managed object.
  /// </summary>
  public string StateQual
  { get { return this.stateQual; } }

  /// <summary>
  /// A host-specific class name (other than the source MO class name, as determined by our naming rules) for a resolved target of a containment relation.
  /// The 'tCl' property of the managed object.
  /// </summary>
  public string TCl
  { get { return this.tCl; } }

  /// <summary>
  /// The target of the relation, and the value MakeRn puts between the brackets.
  /// </summary>
  public string TDn
  { get { return this.tDn; } }

  /// <summary>
  /// The type of variable used for target naming, which determines where name resolution searches.
  /// The 'tType' property of the managed object.
  /// </summary>
  public string TType
  { get { return this.tType; } }

  /// <summary>
  /// Appends without checking for duplicates or null.
  /// </summary>
  public void AddChild(ManagedObject mo) {
    child.Add(mo);
  }

  public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
  {
    WriteXml(w, "l2JxCxs0aMoxoYgc", option);
  }

  public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
  {
    // With the Dirty option, a clean object writes nothing at all, not even its children.
    if (option == WriteXmlOption.Dirty && !IsDirty()) return;

    w.WriteStartElement(localName);


    // Attributes are written only for the All option. With Dirty, just the element and its
    // children are written.
    if (option == WriteXmlOption.All)
    w.WriteAttributeString("childAction", this.childAction);

    if (option == WriteXmlOption.All)
    w.WriteAttributeString("dn", this.dn);

    if (option == WriteXmlOption.All)
    w.WriteAttributeString("forceResolve", this.forceResolve);

    if (option == WriteXmlOption.All)
    w.WriteAttributeString("lcOwn", this.lcOwn);

    if (option == WriteXmlOption.All)
    w.WriteAttributeString("modTs", this.modTs);

    if (option == WriteXmlOption.All)
    w.WriteAttributeString("monPolDn", this.monPolDn);

    if (option == WriteXmlOption.All)
    w.WriteAttributeString("operStQual", this.operStQual);

    if (option == WriteXmlOption.All)
    w.WriteAttributeString("operState", this.operState);

    // XmlConvert writes the number in invariant form, matching XmlConvert.ToUInt32 in LoadFromXml.
    if (option == WriteXmlOption.All)
    w.WriteAttributeString("parentSKey", XmlConvert.ToString(this.parentSKey));

    if (option == WriteXmlOption.All)
    w.WriteAttributeString("qosmCfgFailedBmp", this.qosmCfgFailedBmp);

    if (option == WriteXmlOption.All)
    w.WriteAttributeString("qosmCfgFailedTs", this.qosmCfgFailedTs);

    // Written in invariant form, matching XmlConvert.ToByte in LoadFromXml.
    if (option == WriteXmlOption.All)
    w.WriteAttributeString("qosmCfgState", XmlConvert.ToString(this.qosmCfgState));

    if (option == WriteXmlOption.All)
    w.WriteAttributeString("rType", this.rType);

    // Writes the same derived rn as LoadFromXml when rn is unset and dn is known: dn "a/b/c" is
    // written as rn "c".
    if (option == WriteXmlOption.All)
    w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

    if (option == WriteXmlOption.All)
    w.WriteAttributeString("state", this.state);

    if (option == WriteXmlOption.All)
    w.WriteAttributeString("stateQual", this.stateQual);

    if (option == WriteXmlOption.All)
    w.WriteAttributeString("status", this.status);

    if (option == WriteXmlOption.All)
    w.WriteAttributeString("tCl", this.tCl);

    if (option == WriteXmlOption.All)
    w.WriteAttributeString("tDn", this.tDn);

    if (option == WriteXmlOption.All)
    w.WriteAttributeString("tType", this.tType);

		// Children are written inside this element, before the end tag, with the same option.
		childWriteXml(w, option);

    w.WriteEndElement();
  }

  /// <summary>
  /// Fills this object and its child objects from the element the reader is on. An attribute whose
  /// value fails to convert is stored in xtraProperty under its name with the first letter
  /// upper-cased, instead of the typed field.
  /// </summary>
  public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
    // This has to be read before MoveToNextAttribute. Once the reader sits on an attribute,
    // IsEmptyElement no longer describes the element.
    bool isEmpty = r.IsEmptyElement;

    SetHandle(Acihandle);

    // Reads the xml into current mo
    while (r.MoveToNextAttribute()) {
      try {
        switch (r.Name) {
        case "childAction":
          this.childAction = r.Value;
          break;

        case "dn":
          this.dn = r.Value;
          break;

        case "forceResolve":
          this.forceResolve = r.Value;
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

        case "operStQual":
          this.operStQual = r.Value;
          break;

        case "operState":
          this.operState = r.Value;
          break;

        case "parentSKey":
          // A value that is not an unsigned 32-bit number throws here, and the catch below sends
          // it to xtraProperty. parentSKey then keeps its earlier value, which is 0 on a new
          // object.
          this.parentSKey = XmlConvert.ToUInt32(r.Value);
          break;

        case "qosmCfgFailedBmp":
          this.qosmCfgFailedBmp = r.Value;
          break;

        case "qosmCfgFailedTs":
          this.qosmCfgFailedTs = r.Value;
          break;

        case "qosmCfgState":
          // A value above 255 or one that is not a number throws here and goes to xtraProperty.
          this.qosmCfgState = XmlConvert.ToByte(r.Value);
          break;

        case "rType":
          this.rType = r.Value;
          break;

        case "rn":
          // When rn is empty it is taken from dn by dropping everything up to the last slash, so
          // dn "a/b/c" gives "c". This only works if the dn attribute was read earlier in the same
          // element. Otherwise dn still holds whatever it held before.
          this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
          break;

        case "state":
          this.state = r.Value;
          break;

        case "stateQual":
          this.stateQual = r.Value;
          break;

        case "status":
          this.status = r.Value;
          break;

        case "tCl":
          this.tCl = r.Value;
          break;

        case "tDn":
          this.tDn = r.Value;
          break;

        case "tType":
          this.tType = r.Value;
          break;

        default:
          xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
          break;
        }
      }
      catch {
        // Any conversion failure ends up here, so a malformed reply never stops the loading of the
        // remaining attributes.
        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
      }
    }

    // A self-closing element has no children and no end tag. Reading on would consume the nodes
    // that follow it.
    if (isEmpty) return;
    // Reads in the child mo if any
    while(r.Read())
    {
      // Each child's LoadFromXml consumes its own end tag, so the first end element reached here
      // is this element's own.
      if (r.NodeType == XmlNodeType.EndElement)
        return;
      // Text, whitespace and comment nodes between children are skipped.
      if (r.NodeType != XmlNodeType.Element)
        continue;

      // The element name picks the class to create. The child is added to the list before its own
      // contents are loaded.
      AciBase ch = ClassFactory.CreateObject(r.Name);

      child.Add(ch);

      ch.LoadFromXml(r, Acihandle);
    }
  }

  /// <summary>
  /// Builds the relative name from tDn inside square brackets, so tDn "uni/x" gives
  /// "rsdot1pRuleAtt-[uni/x]". With tDn unset the brackets are empty.
  /// </summary>
  public override string MakeRn() {
    return string.Format("rsdot1pRuleAtt-[{0}]",this.tDn);
  }

  /// <summary>
  /// Always returns the literal text "None".
  /// </summary>
  public string MakePDn() {
    return string.Format("None");
  }
 
  private string childAction;
  private string forceResolve;
  private string lcOwn;
  private string modTs;
  private string monPolDn;
  private string operStQual;
  private string operState;
  private uint parentSKey;
  private string qosmCfgFailedBmp;
  private string qosmCfgFailedTs;
  private byte qosmCfgState;
  private string rType;
  private string state;
  private string stateQual;
  private string tCl;
  private string tDn;
  private string tType;

  #region MO Mask
  /// <summary>
  /// Four low bits, all of which MarkDirty sets at once.
  /// </summary>
  private const uint FLD_MASK0 = 0xFu;

  #endregion
}
}
