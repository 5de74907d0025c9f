/*
 * Holds the attributes of one l2RsDscpRuleAtt XML element and converts them to and from XML.
 * LoadFromXml copies the known attributes into private fields, putting unknown or unparsable ones
 * in xtraProperty, and then recurses into child elements created by ClassFactory. WriteXml writes
 * the same fields back as attributes, followed by the children. MakeRn builds the relative name
 * from tDn in the same shape as the naming pattern in Meta. The static AciPropertyMeta fields
 * describe each attribute and are collected into Meta.
 */
namespace Calranex.Aci {
  using System;
  using System.Xml;
  using System.Text.RegularExpressions;

  public class L2RsDscpRuleAtt : ManagedObject {
    /// <summary>
    /// The private fields hold attribute values as read from XML. All except parentSKey and
    /// qosmCfgState stay raw strings. They are set only by LoadFromXml, and for tDn also by the
    /// two-argument constructor, so each stays null or zero until a matching attribute is read.
    /// </summary>
    private string childAction;
    private string forceResolve;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string operStQual;
    private string operState;
    /// <summary>
    /// Parsed with XmlConvert.ToUInt32, so LoadFromXml accepts anything from 0 to 4294967295 here,
    /// even though ParentSKeyMeta lists the range 1-4096. No range check is made in this class.
    /// </summary>
    private uint parentSKey;
    private string qosmCfgFailedBmp;
    private string qosmCfgFailedTs;
    /// <summary>
    /// A byte, so an XML value outside 0-255 cannot be stored here. That value goes to xtraProperty
    /// through the catch in LoadFromXml.
    /// </summary>
    private byte qosmCfgState;
    private string rType;
    private string state;
    private string stateQual;
    private string tCl;
    private string tDn;
    private string tType;
    /// <summary>
    /// MarkDirty copies this value into dirtyMask0, which sets the low four bits (15 is binary
    /// 1111).
    /// </summary>
    private const uint FLD_MASK0 = 15u;
    
    public L2RsDscpRuleAtt() {
    }
    
    /// <summary>
    /// Links both ways: it sets pMo as this object's parent, then registers this object with pMo.
    /// pMo must not be null, because AddManagedObject is called on it.
    /// </summary>
    public L2RsDscpRuleAtt(ManagedObject pMo) {
      this.SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }
    
    /// <summary>
    /// Same linking as the one-argument constructor, but tDn is stored only after AddManagedObject
    /// returns. Anything pMo reads from this object during that call therefore sees tDn as null,
    /// and MakeRn would give "rsdscpRuleAtt-[]" at that point.
    /// </summary>
    public L2RsDscpRuleAtt(ManagedObject pMo, string tDn) {
      this.SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
      this.tDn = tDn;
    }
    
    /// <summary>
    /// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing into it, so any other bits set
    /// earlier in dirtyMask0 are replaced.
    /// </summary>
    public override void MarkDirty() {
      this.dirtyMask0 = FLD_MASK0;
    }
    
    /// <summary>
    /// Unlike the other getters, this one is visible only inside the assembly or to subclasses.
    /// LoadFromXml and WriteXml still treat childAction as an ordinary attribute.
    /// </summary>
    protected internal string ChildAction {
      get {
        return this.childAction;
      }
    }
    
    public string ForceResolve {
      get {
        return this.forceResolve;
      }
    }
    
    public string LcOwn {
      get {
        return this.lcOwn;
      }
    }
    
    public string ModTs {
      get {
        return this.modTs;
      }
    }
    
    public string MonPolDn {
      get {
        return this.monPolDn;
      }
    }
    
    public string OperStQual {
      get {
        return this.operStQual;
      }
    }
    
    public string OperState {
      get {
        return this.operState;
      }
    }
    
    public uint ParentSKey {
      get {
        return this.parentSKey;
      }
    }
    
    public string QosmCfgFailedBmp {
      get {
        return this.qosmCfgFailedBmp;
      }
    }
    
    public string QosmCfgFailedTs {
      get {
        return this.qosmCfgFailedTs;
      }
    }
    
    public byte QosmCfgState {
      get {
        return this.qosmCfgState;
      }
    }
    
    public string RType {
      get {
        return this.rType;
      }
    }
    
    public string State {
      get {
        return this.state;
      }
    }
    
    public string StateQual {
      get {
        return this.stateQual;
      }
    }
    
    public string TCl {
      get {
        return this.tCl;
      }
    }
    
    public string TDn {
      get {
        return this.tDn;
      }
    }
    
    public string TType {
      get {
        return this.tType;
      }
    }
    
    /// <summary>
    /// Appends mo to the child list without calling SetParentManagedObject, unlike the constructor
    /// path. An argument that is not an AciBase makes the cast throw InvalidCastException.
    /// </summary>
    public void AddChild(ManagedObject mo) {
      this.child.Add(((AciBase)(mo)));
    }
    
    /// <summary>
    /// Delegates with the element name l2RsDscpRuleAtt, which is the same name Meta records.
    /// LoadFromXml does not check which element name the reader is on.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      this.WriteXml(w, "l2RsDscpRuleAtt", option);
    }

    /// <summary>
    /// In Dirty mode a clean object writes nothing, not even its children. Every attribute below is
    /// guarded by option == All, so any other option, including Dirty on a dirty object, writes an
    /// element with no attributes and then passes the same option on to childWriteXml.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      if ((option == WriteXmlOption.Dirty)
                  && (!this.IsDirty())) {
        return;
      }

      w.WriteStartElement(localName);
      if (option == WriteXmlOption.All) {
        // Unset string fields are still written, because WriteAttributeString with a null value
        // emits the attribute with empty text. With All, the output therefore carries every
        // attribute in this fixed order.
        w.WriteAttributeString("childAction", this.childAction);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dn", this.dn);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("forceResolve", this.forceResolve);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("lcOwn", this.lcOwn);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("modTs", this.modTs);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("monPolDn", this.monPolDn);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("operStQual", this.operStQual);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("operState", this.operState);
      }
      if (option == WriteXmlOption.All) {
        // XmlConvert.ToString gives invariant-culture decimal text, so a parentSKey that was never
        // loaded is written as "0" rather than left out.
        w.WriteAttributeString("parentSKey", XmlConvert.ToString(this.parentSKey));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("qosmCfgFailedBmp", this.qosmCfgFailedBmp);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("qosmCfgFailedTs", this.qosmCfgFailedTs);
      }
      if (option == WriteXmlOption.All) {
        // Written as decimal 0-255 text; an object that was never loaded writes "0".
        w.WriteAttributeString("qosmCfgState", XmlConvert.ToString(this.qosmCfgState));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("rType", this.rType);
      }
      // The regex cuts only at a slash outside square brackets. For "uni/x/rsdscpRuleAtt-[a/b]" it
      // removes "uni/x/" and keeps the slash inside the brackets.
      if (option == WriteXmlOption.All) {
        // When rn is empty but dn is set, rn is derived as the text after the last slash of dn.
        // For example, a dn of "a/b/rsdscpRuleAtt-[x]" gives "rsdscpRuleAtt-[x]".
        w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : this.rn));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("state", this.state);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("stateQual", this.stateQual);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("status", this.status);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("tCl", this.tCl);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("tDn", this.tDn);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("tType", this.tType);
      }

      // XmlWriter cannot add attributes after child content, so this call must stay after the last
      // WriteAttributeString.
      this.childWriteXml(w, option);
      w.WriteEndElement();
    }

    /// <summary>
    /// Expects r on the start tag of this element. It returns with r on this element's end tag, or,
    /// for an empty element, still on its last attribute. Acihandle is passed to every child so the
    /// whole subtree shares one handle.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // Read before moving to the attributes, because IsEmptyElement reports false once the reader
      // is on an attribute node.
      bool isEmptyTag = r.IsEmptyElement;
      this.SetHandle(Acihandle);
      // Attributes arrive in document order, which matters for the rn case below.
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
              // Non-numeric text, or a value above 4294967295, throws here and is handled by the
              // catch.
              this.parentSKey = System.Xml.XmlConvert.ToUInt32(r.Value);
              break;
            case "qosmCfgFailedBmp":
              this.qosmCfgFailedBmp = r.Value;
              break;
            case "qosmCfgFailedTs":
              this.qosmCfgFailedTs = r.Value;
              break;
            case "qosmCfgState":
              this.qosmCfgState = System.Xml.XmlConvert.ToByte(r.Value);
              break;
            case "rType":
              this.rType = r.Value;
              break;
            case "rn":
              // Derives rn from dn only if dn is already set. If an empty rn attribute comes
              // before dn in the element, rn stays empty.
              this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : r.Value;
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
              // Unknown attributes are kept under a name with the first letter upper-cased.
              this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        }
        catch (Exception ex) {
          // Reached when parsing fails. For example, parentSKey="5000000000" overflows uint, so
          // ParentSKey keeps its earlier value (0 on a new object) and xtraProperty["ParentSKey"]
          // receives the text. Also reached if xtraProperty.Add in the default case throws.
          this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }

      // An empty element has no children and no end tag. Returning here keeps the child loop from
      // reading the parent's following nodes as if they belonged to this element.
      if (isEmptyTag) {
        return;
      }

      // Each child element goes to its own LoadFromXml, which reads through the child's end tag.
      // As a result, the next EndElement this loop meets is this element's own.
      while (r.Read()) {
        if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
          return;
        }

        // Text, whitespace and comment nodes between children are skipped.
        if (r.NodeType != System.Xml.XmlNodeType.Element) {
          continue;
        }


        // The child is created from the element name and added to the list before it loads, so it
        // stays in the list even if its own load throws partway through.
        AciBase Child = (AciBase)(ClassFactory.CreateObject(r.Name));
        this.child.Add(Child);

        Child.LoadFromXml(r, Acihandle);
      }
    }
    
    /// <summary>
    /// Holds the same two privileges that are passed to Meta, in a separate array.
    /// </summary>
    public static String[] AccessPrivilege = new String[] {"access-connectivity-l2", "admin"};
    
    /// <summary>
    /// Each AciPropertyMeta pairs the property name with the XML attribute name used by LoadFromXml
    /// and WriteXml, the value type and an access type. Meta collects them at the end of the class.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint?)(0u)), ((uint?)(256u)), null, new string[] {
                }, new string[] {
                    "0-4294967295"
                });
    
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "defaultValue", 
                    "false", 
                    "no", 
                    "true", 
                    "yes"
                }, new string[] {
                    "0-4294967295"
                });
    
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "defaultValue", 
                    "implicit", 
                    "local", 
                    "policy", 
                    "replica", 
                    "resolveOnBehalf"
                }, new string[] {
                    "0-4294967295"
                });
    
    /// <summary>
    /// The pattern is split over two literals that join into "([0-5][0-9])". Read together, it
    /// describes a four-digit year, month, day, "T", hours, minutes and seconds, an optional
    /// three-digit fraction and an optional +hh:mm offset.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, ((string)("([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0" +
                    "-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?"))
                , new string[] {
                    "defaultValue", 
                    "never"
                }, new string[] {
                    "0-4294967295"
                });
    
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint?)(0u)), ((uint?)(256u)), null, new string[] {
                }, new string[] {
                    "0-4294967295"
                });
    
    public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual", "operStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "Invalid", 
                    "defaultValue", 
                    "hwprog-fail", 
                    "unspecified"
                }, new string[] {
                    "0-4294967295"
                });
    
    public static readonly AciPropertyMeta OperStateMeta = new AciPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "defaultValue", 
                    "disabled", 
                    "enabled"
                }, new string[] {
                    "0-4294967295"
                });
    
    public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "1-4096"
                });
    
    public static readonly AciPropertyMeta QosmCfgFailedBmpMeta = new AciPropertyMeta("QosmCfgFailedBmp", "qosmCfgFailedBmp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"
                });
    
    /// <summary>
    /// Digits, then hours:minutes:seconds, then a dot with an optional three-digit part. For
    /// example, "3:14:05:09.250" follows this shape.
    /// </summary>
    public static readonly AciPropertyMeta QosmCfgFailedTsMeta = new AciPropertyMeta("QosmCfgFailedTs", "qosmCfgFailedTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, ((string)("[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\\.([0-9]{3})?)"))
                , new string[] {
                }, new string[] {
                    "0-4294967295"
                });
    
    public static readonly AciPropertyMeta QosmCfgStateMeta = new AciPropertyMeta("QosmCfgState", "qosmCfgState", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"
                });
    
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "defaultValue", 
                    "local", 
                    "mo", 
                    "service"
                }, new string[] {
                    "0-4294967295"
                });
    
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint?)(0u)), ((uint?)(256u)), null, new string[] {
                }, new string[] {
                    "0-4294967295"
                });
    
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "defaultValue", 
                    "formed", 
                    "invalid-target", 
                    "missing-target", 
                    "unformed"
                }, new string[] {
                    "0-4294967295"
                });
    
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "default-target", 
                    "defaultValue", 
                    "mismatch-target", 
                    "none"
                }, new string[] {
                    "0-4294967295"
                });
    
    /// <summary>
    /// Up to three comma-separated words from created, modified and deleted, such as
    /// "created,modified" or "deleted". Every part is optional, so the empty string also matches.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, ((string)("((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"))
                , new string[] {
                }, new string[] {
                    "0-4294967295"
                });
    
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "defaultValue", 
                    "qospDscpRule", 
                    "unspecified"
                }, new string[] {
                    "0-4294967295"
                });
    
    /// <summary>
    /// TDn is the only property meta marked Naming, which matches its use in MakeRn and in Meta's
    /// naming pattern. Status is the only one marked ReadWrite.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, ((uint?)(0u)), ((uint?)(256u)), null, new string[] {
                }, new string[] {
                    "0-4294967295"
                });
    
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "all", 
                    "defaultValue", 
                    "mo", 
                    "name"
                }, new string[] {
                    "0-4294967295"
                });

    /// <summary>
    /// Wraps tDn in brackets: tDn "a/b" gives "rsdscpRuleAtt-[a/b]", and a null tDn gives
    /// "rsdscpRuleAtt-[]". The brackets let the rn regex skip the slash inside "a/b" when it cuts a
    /// dn.
    /// </summary>
    public override string MakeRn() {
      return string.Format("rsdscpRuleAtt-[{0}]", this.tDn);
    }
    
    /// <summary>
    /// Always returns the literal "None"; with no placeholders, string.Format returns the format
    /// text unchanged.
    /// </summary>
    public string MakePDn() {
      return string.Format("None");
    }
    
    /// <summary>
    /// Pairs the class name with the element name l2RsDscpRuleAtt used by WriteXml and with the
    /// naming pattern that MakeRn fills. Its property list follows WriteXml's attribute order and
    /// covers every written attribute except childAction.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("L2RsDscpRuleAtt", "l2RsDscpRuleAtt", "rsdscpRuleAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new[] { 
                    "FaultCounts", 
                    "FaultInst", 
                    "HealthInst"
                }, new string[] {
            "access-connectivity-l2", 
            "admin"
        }, new AciPropertyMeta[] {
            DnMeta, 
            ForceResolveMeta, 
            LcOwnMeta, 
            ModTsMeta, 
            MonPolDnMeta, 
            OperStQualMeta, 
            OperStateMeta, 
            ParentSKeyMeta, 
            QosmCfgFailedBmpMeta, 
            QosmCfgFailedTsMeta, 
            QosmCfgStateMeta, 
            RTypeMeta, 
            RnMeta, 
            StateMeta, 
            StateQualMeta, 
            StatusMeta, 
            TClMeta, 
            TDnMeta, 
            TTypeMeta}
            );
  }
}
