/*
 * Holds the settable and read-only attributes of one node in a managed-object tree, and moves them
 * to and from an XML element named fvAEPg. The four writable properties check each value against a
 * regular expression, then set a bit in the inherited dirtyMask0. WriteXml uses those bits in
 * Dirty mode to emit only changed attributes, while All mode emits every attribute. LoadFromXml
 * fills the fields straight from element attributes, sends unknown or unparsable attributes to the
 * inherited xtraProperty collection, and then builds child objects recursively through
 * ClassFactory. Static metadata at the end describes each property, the relative-name pattern and
 * the allowed child classes.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
  ///<summary>
  /// To create a child EPG under an application profile. 
  ///</summary>
  public class FvAEPg : ManagedObject
  {
    ///<summary>
    /// A value that represents Child Action.  ///</summary>
    private string childAction;

    ///<summary>
    /// A value that represents Configuration Issues.  ///</summary>
    private string configIssues;

    ///<summary>
    /// A value that represents Configuration Status.  ///</summary>
    private string configSt;

    ///<summary>
    /// A value that represents Description.  ///</summary>
    private string descr;

    ///<summary>
    /// A value that represents Local Owner.  ///</summary>
    private string lcOwn;

    ///<summary>
    /// A value that represents Match Type.  ///</summary>
    private string matchT;

    ///<summary>
    /// A value that represents Modification Timestamp.  ///</summary>
    private string modTs;

    ///<summary>
    /// A value that represents Monitoring Policy.  ///</summary>
    private string monPolDn;

    ///<summary>
    /// A value that represents Name.  ///</summary>
    private string name;

    ///<summary>
    /// A value that represents PcTag.  ///</summary>
    private string pcTag;

    ///<summary>
    /// A value that represents Traffic Priority.  ///</summary>
    private string prio;

    ///<summary>
    /// A value that represents Scope label.  ///</summary>
    private string scope;

    ///<summary>
    /// A value that represents Trigger Status.  ///</summary>
    private string triggerSt;

    ///<summary>
    /// A value that represents Fabric wide unique ID of EPG.  ///</summary>
    private ushort uid;

    /// <summary>
    /// Bits 4 to 7 of dirtyMask0 belong to the four writable properties. Bits 0 to 3 (values 1, 2,
    /// 4 and 8) are tested directly in WriteXml for dn, rn, status and the extra attributes.
    /// </summary>
    private const uint FLD_MASK0_DESCR = 1U << 4;
    private const uint FLD_MASK0_MATCHT = 1U << 5;
    private const uint FLD_MASK0_NAME = 1U << 6;
    private const uint FLD_MASK0_PRIO = 1U << 7;
    /// <summary>
    /// (1U &lt;&lt; 8) - 1 is 255, so bits 0 through 7 are all set and every dirty-mode attribute
    /// group in WriteXml becomes eligible at once.
    /// </summary>
    private const uint FLD_MASK0 = (1U << 8) - 1;

    ///<summary>
    /// This Constructor Dont need parent.   ///</summary>
    public FvAEPg() { 
    }
    
    ///<summary>
    /// This Constructor need parent.   /// <param name="pMo">Parent Managed Object</param>  ///</summary>
    public FvAEPg(ManagedObject pMo) {
      // The parent is recorded first, and then the parent adds this object to its own tree, so the
      // two are linked in both directions.
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Assigning the whole mask, rather than OR-ing single bits, makes the next Dirty-mode WriteXml
    /// emit descr, dn, matchT, name, prio, rn, status and the extra attributes; read-only
    /// attributes still appear only in All mode.
    /// </summary>
    public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction {
      get { return childAction; }
    }

    public string ConfigIssues {
      get { return configIssues; }
    }

    public string ConfigSt {
      get { return configSt; }
    }
    
    ///<summary> 
    /// Description  ///</summary>
    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr {
      get {
        return descr;
      } 
      set {
        // ValidateProperty checks the value against the RegularExpression attribute above and
        // throws ValidationException on a mismatch. A rejected value therefore leaves both the
        // dirty bit and the field unchanged. The attribute accepts null or an empty string without
        // running the pattern.
        Validator.ValidateProperty(value,
        new ValidationContext(this, null, null)
        {
          MemberName = "Descr"
        });
        // The bit is set even when the new value equals the old one, so any assignment marks descr
        // for Dirty-mode output.
        dirtyMask0 |= FLD_MASK0_DESCR;
        descr = value;
      } 
    }

    public string LcOwn {
      get { return lcOwn; }
    }
    
    /// <summary>
    /// Only these five exact tokens pass, and case matters, so "all" is rejected.
    /// </summary>
    [RegularExpression(@"^(All|AtleastOne|AtmostOne|None|defaultValue)$")]
    public string MatchT {
      get {
        return matchT;
      } 
      set {
        // Follows the same order as Descr: validate, then mark the bit, then store.
        Validator.ValidateProperty(value,
        new ValidationContext(this, null, null)
        {
          MemberName = "MatchT"
        });
        dirtyMask0 |= FLD_MASK0_MATCHT;
        matchT = value;
      } 
    }

    public string ModTs {
      get { return modTs; }
    }

    public string MonPolDn {
      get { return monPolDn; }
    }
    
    ///<summary> 
    /// A name; may be 1-64 characters. The characters must be alphanumeric, or one of "_", "-", ".", or ":". Spaces are not allowed.   ///</summary>
    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string Name {
      // MakeRn builds the relative name from this value on demand; for example, "web" gives
      // "epg-web".
      get {
        return name;
      } 
      set {
        Validator.ValidateProperty(value,
        new ValidationContext(this, null, null)
        {
          MemberName = "Name"
        });
        dirtyMask0 |= FLD_MASK0_NAME;
        name = value;
      } 
    }

    public string PcTag {
      get { return pcTag; }
    }
    
    /// <summary>
    /// Only these five exact tokens pass; any other text throws in the setter before the field
    /// changes.
    /// </summary>
    [RegularExpression(@"^(defaultValue|level1|level2|level3|unspecified)$")]
    public string Prio {
      get {
        return prio;
      } 
      set {
        Validator.ValidateProperty(value,
        new ValidationContext(this, null, null)
        {
          MemberName = "Prio"
        });
        dirtyMask0 |= FLD_MASK0_PRIO;
        prio = value;
      } 
    }

    public string Scope {
      get { return scope; }
    }

    public string TriggerSt {
      get { return triggerSt; }
    }

    public ushort Uid {
      get { return uid; }
    }

      /// <summary>
      /// Add a new Managed Object as a child of this Managed Object in the object tree
      /// </summary>
      /// <param name="mo">Managed Object</param>
      public void AddChild(ManagedObject mo)
      {
          // Appends to the same child list that LoadFromXml fills and that childWriteXml receives
          // once the attributes are written.
          child.Add(mo);
      }

      /// <summary>
      /// To serialize managed object configuration to XML format using System.Xml.XmlWriter.
      /// </summary>
      /// <param name="w">System.Xml.XmlWriter object</param>
      /// <param name="option">To write dirty attribute or all attribute</param>
      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
      {
          // Uses the fixed tag fvAEPg; the overload below lets a caller choose another tag for the
          // same attributes.
          WriteXml(w, "fvAEPg", option);
      }

      /// <summary>
      /// To serialize managed object configuration to XML format using System.Xml.XmlWriter.
      /// </summary>
      /// <param name="w">System.Xml.XmlWriter object</param>
      /// <param name="localName">XML tag name</param>
      /// <param name="option">To write dirty attribute or all attribute</param>
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
      {
          // In Dirty mode, an object with nothing dirty writes nothing, not even an empty element,
          // so its children are skipped along with it.
          if (option == WriteXmlOption.Dirty && !IsDirty()) return;

          w.WriteStartElement(localName);

              // Read-only attributes such as childAction are written only in All mode, and Dirty
              // mode never sends them.
              if (option == WriteXmlOption.All) {
          w.WriteAttributeString("childAction", childAction);
              }
              if (option == WriteXmlOption.All) {
          w.WriteAttributeString("configIssues", configIssues);
              }
              if (option == WriteXmlOption.All) {
          w.WriteAttributeString("configSt", configSt);
              }
              // The empty then-branch with the write in else skips the attribute only when in
              // Dirty mode with its bit clear, so All mode always writes it.
              if (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0_DESCR) == 0) {
                      } else {
          w.WriteAttributeString("descr", descr);
              }
              // Bit 0 (1U) governs dn. In this class only MarkDirty sets it, since the property
              // setters touch bits 4 to 7 only.
              if (option == WriteXmlOption.Dirty && (dirtyMask0 & 1U) == 0) {
                      } else {
          w.WriteAttributeString("dn", dn);
              }
              if (option == WriteXmlOption.All) {
          w.WriteAttributeString("lcOwn", lcOwn);
              }
              if (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0_MATCHT) == 0) {
                      } else {
          w.WriteAttributeString("matchT", matchT);
              }
              if (option == WriteXmlOption.All) {
          w.WriteAttributeString("modTs", modTs);
              }
              if (option == WriteXmlOption.All) {
          w.WriteAttributeString("monPolDn", monPolDn);
              }
              if (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0_NAME) == 0) {
                      } else {
          w.WriteAttributeString("name", name);
              }
              if (option == WriteXmlOption.All) {
          w.WriteAttributeString("pcTag", pcTag);
              }
              if (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0_PRIO) == 0) {
                      } else {
          w.WriteAttributeString("prio", prio);
              }
              if (option == WriteXmlOption.Dirty && (dirtyMask0 & 2U) == 0) {
                      } else {
          // When rn is empty, it is cut from dn. The balanced-bracket regex removes everything up
          // to the last slash that lies outside square brackets. For example,
          // "uni/tn-t1/ap-a1/epg-web" gives "epg-web", and
          // "uni/tn-t1/epgDn-[uni/tn-t1/ap-a/epg-x]" gives "epgDn-[uni/tn-t1/ap-a/epg-x]". A dn
          // with no such slash has no match and is kept whole.
          w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
              }
              if (option == WriteXmlOption.All) {
          w.WriteAttributeString("scope", scope);
              }
              if (option == WriteXmlOption.Dirty && (dirtyMask0 & 4U) == 0) {
                      } else {
          w.WriteAttributeString("status", status);
              }
              if (option == WriteXmlOption.All) {
          w.WriteAttributeString("triggerSt", triggerSt);
              }
              // uid is skipped when the extra attributes already hold a "Uid" key, which
              // LoadFromXml stores there when the uid text fails to parse. This keeps the element
              // from carrying that value twice.
              if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
          w.WriteAttributeString("uid", XmlConvert.ToString(uid));
              }
              if (option == WriteXmlOption.Dirty && (dirtyMask0 & 8U) == 0) {
                      } else {
        // Each stored key goes through Utils.FirstCharLower, pairing with the FirstCharUpper
        // applied when LoadFromXml stored it.
        foreach (string key in xtraProperty.Keys) {
          w.WriteAttributeString( Utils.FirstCharLower(key), xtraProperty[key]);
        }
      }
            // Children are written inside this element only after every attribute, because an
            // XmlWriter cannot add attributes once child content has started.
            childWriteXml(w, option);
          w.WriteEndElement();
      }

      /// <summary>
      /// To Read managed object in Xml format using System.Xml.XmlReader.
      /// </summary>
      /// <param name="r">System.Xml.XmlReader object</param>
      /// /// <param name="Acihandle">AciHandle object</param>
      /// <example>
      /// <code>
      /// AciHandle handle = new AciHandle();
      /// handle.LoginSync("apic url", "user-name", "password");
      /// FvAEPg fvAEPgObj = new FvAEPg();
      /// fvAEPgObj.LoadFromXml(xmlReader, handle);
      /// </code>
      /// </example>
      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // Captured before moving to the attributes, because IsEmptyElement is false while the reader
      // sits on an attribute node.
      bool isEmpty = r.IsEmptyElement;
      // The handle is stored before parsing and passed unchanged to every child loaded below.
      SetHandle(Acihandle);
      // Values are assigned to the fields directly, bypassing the setters, so no validation runs
      // and no dirty bit is set during a load.
      while (r.MoveToNextAttribute()) {
        try {
          switch (r.Name)
          {
            case "childAction":
              childAction = r.Value;
              break;
            case "configIssues":
              configIssues = r.Value;
              break;
            case "configSt":
              configSt = r.Value;
              break;
            case "descr":
              descr = r.Value;
              break;
            case "dn":
              dn = r.Value;
              break;
            case "lcOwn":
              lcOwn = r.Value;
              break;
            case "matchT":
              matchT = r.Value;
              break;
            case "modTs":
              modTs = r.Value;
              break;
            case "monPolDn":
              monPolDn = r.Value;
              break;
            case "name":
              name = r.Value;
              break;
            case "pcTag":
              pcTag = r.Value;
              break;
            case "prio":
              prio = r.Value;
              break;
            case "rn":
              // The fallback sees dn only if dn was already set, for example by a dn attribute
              // earlier on the element. If rn comes first and dn is still empty, rn keeps the
              // empty text.
              rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;
            case "scope":
              scope = r.Value;
              break;
            case "status":
              status = r.Value;
              break;
            case "triggerSt":
              triggerSt = r.Value;
              break;
            case "uid":
              // Text outside 0 to 65535 throws an OverflowException; for example, "70000" does.
              // Text that is not a number, such as "abc", throws a FormatException. Either way the
              // catch below keeps the raw text instead of uid.
              uid = XmlConvert.ToUInt16(r.Value);
              break;
            default:
              // Attribute names with no field of their own are kept under an upper-first-letter
              // key, so WriteXml can send them back.
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        } 
        catch {
          // Any exception in the switch, from a failed uid parse or from Add, falls back to the
          // indexer, which stores the value under the same key.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // An empty element has no children and no end tag, so reading further would consume nodes
      // that belong to siblings or to the parent.
      if (isEmpty)
        return;
      //read child Managed Obejct
      while (r.Read()) {
        // Each child's LoadFromXml stops at its own end tag or returns at once for an empty
        // element. The first EndElement seen here is therefore this element's own.
        if (r.NodeType == XmlNodeType.EndElement)
          break;
        // Text, whitespace and comment nodes between children are skipped.
        if (r.NodeType != XmlNodeType.Element)
          continue;
        // The tag name selects the class, and the new child is appended before it reads its own
        // attributes and subtree from the same reader.
        AciBase xmlChild = ClassFactory.CreateObject(r.Name);
        child.Add(xmlChild);
        xmlChild.LoadFromXml(r, Acihandle);
      }
    }

    public override string MakeRn() {
        // The invariant culture keeps formatting stable; a name of "web" gives "epg-web", and a
        // null name gives "epg-".
        return string.Format(CultureInfo.InvariantCulture, "epg-{0}", name);
    }

    public string MakePDn() {
        // Returns the literal text "None" in every case rather than building a parent name from
        // any field.
        return string.Format(CultureInfo.InvariantCulture, "None");
    }

    /// <summary>
    /// Get the list of access priviledge required for this class
    /// </summary>
    public static string[] AccessPrivilege = new string[] {
      "admin", 
      "tenant-epg", 
      "tenant-network-profile"
    };

    /// <summary>
    /// The pattern allows up to eleven of the listed tokens: up to ten each followed by a comma,
    /// then one optional final token.
    /// </summary>
    public static readonly AciPropertyMeta ConfigIssuesMeta =
        new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|none|l3port-and-sub-interface-on-path|bd-not-present|bd-id-not-allocated|context-not-present|invalid-rel-to-rtctrlProfile|id-not-allocated|context-id-not-allocated|not-associated-with-mgmt-zone|encap-assignment),){0,10}(defaultValue|none|l3port-and-sub-interface-on-path|bd-not-present|bd-id-not-allocated|context-not-present|invalid-rel-to-rtctrlProfile|id-not-allocated|context-id-not-allocated|not-associated-with-mgmt-zone|encap-assignment){0,1}",
            new string[] {
            }, new string[] { "0-4294967295" }
        );

    public static readonly AciPropertyMeta ConfigStMeta =
        new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "applied", "applying", "defaultValue", "failed-to-apply", "not-applied", "temp-failed-to-apply" }, new string[] { "0-4294967295" }
        );

    /// <summary>
    /// Same character class and length limit as the RegularExpression on Descr, written here
    /// without the ^ and $ anchors.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta =
        new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {
            }, new string[] { "0-4294967295" }
        );

    public static readonly AciPropertyMeta DnMeta =
        new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
            null,
            new string[] {
            }, new string[] { "0-4294967295" }
        );

    public static readonly AciPropertyMeta LcOwnMeta =
        new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" }
        );

    public static readonly AciPropertyMeta MatchTMeta =
        new AciPropertyMeta("MatchT", "matchT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "All", "AtleastOne", "AtmostOne", "None", "defaultValue" }, new string[] { "0-4294967295" }
        );

    /// <summary>
    /// Matches a date-time with optional three-digit fractional seconds and an optional +hh:mm
    /// offset, or one of the two listed words.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta =
        new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {
                "defaultValue", "never"
            }, new string[] { "0-4294967295" }
        );

    public static readonly AciPropertyMeta MonPolDnMeta =
        new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
            null,
            new string[] {
            }, new string[] { "0-4294967295" }
        );

    /// <summary>
    /// Marked Naming because this value forms the relative name through the "epg-{name}" pattern in
    /// Meta and through MakeRn.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta =
        new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}",
            new string[] {
            }, new string[] { "0-4294967295" }
        );

    public static readonly AciPropertyMeta PcTagMeta =
        new AciPropertyMeta("PcTag", "pcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "any" }, new string[] { "0-4294967295" }
        );

    public static readonly AciPropertyMeta PrioMeta =
        new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "level1", "level2", "level3", "unspecified" }, new string[] { "0-4294967295" }
        );

    public static readonly AciPropertyMeta RnMeta =
        new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
            null,
            new string[] {
            }, new string[] { "0-4294967295" }
        );

    /// <summary>
    /// The only property here whose range list is "0-16777215" instead of "0-4294967295".
    /// </summary>
    public static readonly AciPropertyMeta ScopeMeta =
        new AciPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "0-16777215" }
        );

    /// <summary>
    /// Allows up to three of created, modified or deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta =
        new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {
            }, new string[] { "0-4294967295" }
        );

    public static readonly AciPropertyMeta TriggerStMeta =
        new AciPropertyMeta("TriggerSt", "triggerSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "not_triggerable", "triggerable" }, new string[] { "0-4294967295" }
        );

    /// <summary>
    /// Typed ushort to match the field, so read values are limited to 0 through 65535 by
    /// XmlConvert.ToUInt16.
    /// </summary>
    public static readonly AciPropertyMeta UidMeta =
        new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {
            }, new string[] { "0-4294967295" }
        );

    /// <summary>
    /// Gathers the class name, the XML tag that WriteXml uses, the relative-name pattern that
    /// MakeRn follows, the allowed child class names, the same privileges as AccessPrivilege, and
    /// sixteen property descriptors. childAction has no descriptor.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FvAEPg", "fvAEPg", "epg-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, 
      new string[] { "DhcpConsLbl", "FaultCounts", "FaultDelegate", "FaultInst", "FvCEp", "FvCtrctCtxDefCont", "FvOrchsInfo", "FvRInfoHolder", "FvRsAEPgMonPol", "FvRsBd", "FvRsCons", "FvRsConsIf", "FvRsCustQosPol", "FvRsDomAtt", "FvRsGraphDef", "FvRsNodeAtt", "FvRsPathAtt", "FvRsProtBy", "FvRsProv", "FvRsProvDef", "FvRtARemoteHostToEpg", "FvRtDestEpg", "FvRtDevEpg", "FvRtEpg", "FvRtFromEpg", "FvRtFuncToEpg", "FvRtMgmtEPg", "FvRtNtpProvToEpg", "FvRtProfileToEpg", "FvRtProv", "FvRtSecProvToEpg", "FvRtSrcToEpg", "FvRtSvcMgmtEpg", "FvRtTermToEPg", "FvRtToEpg", "FvRtToEpgForEpgToEpg", "FvRtVConnToEpgEp", "FvRtVConnToEpgSubnet", "FvRtVsrcToEpg", "FvSharedService", "FvStCEp", "FvSubnet", "HealthInst", "HealthNodeInst", "L2IngrBytesAg15min", "L2IngrBytesAg1d", "L2IngrBytesAg1h", "L2IngrBytesAg1mo", "L2IngrBytesAg1qtr", "L2IngrBytesAg1w", "L2IngrBytesAg1year", "L2IngrBytesAgHist15min", "L2IngrBytesAgHist1d", "L2IngrBytesAgHist1h", "L2IngrBytesAgHist1mo", "L2IngrBytesAgHist1qtr", "L2IngrBytesAgHist1w", "L2IngrBytesAgHist1year", "L2IngrBytesPart15min", "L2IngrBytesPart1d", "L2IngrBytesPart1h", "L2IngrBytesPart1mo", "L2IngrBytesPart1qtr", "L2IngrBytesPart1w", "L2IngrBytesPart1year", "L2IngrBytesPart5min", "L2IngrBytesPartHist15min", "L2IngrBytesPartHist1d", "L2IngrBytesPartHist1h", "L2IngrBytesPartHist1mo", "L2IngrBytesPartHist1qtr", "L2IngrBytesPartHist1w", "L2IngrBytesPartHist1year", "L2IngrBytesPartHist5min", "L2IngrPktsAg15min", "L2IngrPktsAg1d", "L2IngrPktsAg1h", "L2IngrPktsAg1mo", "L2IngrPktsAg1qtr", "L2IngrPktsAg1w", "L2IngrPktsAg1year", "L2IngrPktsAgHist15min", "L2IngrPktsAgHist1d", "L2IngrPktsAgHist1h", "L2IngrPktsAgHist1mo", "L2IngrPktsAgHist1qtr", "L2IngrPktsAgHist1w", "L2IngrPktsAgHist1year", "L2IngrPktsPart15min", "L2IngrPktsPart1d", "L2IngrPktsPart1h", "L2IngrPktsPart1mo", "L2IngrPktsPart1qtr", "L2IngrPktsPart1w", "L2IngrPktsPart1year", "L2IngrPktsPart5min", "L2IngrPktsPartHist15min", "L2IngrPktsPartHist1d", "L2IngrPktsPartHist1h", "L2IngrPktsPartHist1mo", "L2IngrPktsPartHist1qtr", "L2IngrPktsPartHist1w", "L2IngrPktsPartHist1year", "L2IngrPktsPartHist5min", "TagAliasDelInst", "TagAliasInst", "TagInst", "VnsAbsCfgRel", "VnsAbsFolder", "VnsAbsParam", "VnsAddrInst", "VnsCFolder", "VnsCParam", "VnsCRel", "VnsCfgRelInst", "VnsCtrlrEp", "VnsFolderInst", "VnsGFolder", "VnsGParam", "VnsGRel", "VnsParamInst", "VsvcConsLbl", "VzConsCtrctLbl", "VzConsLbl", "VzConsSubjLbl", "VzProvCtrctLbl", "VzProvLbl", "VzProvSubjLbl" },
      new string[] { "admin", "tenant-epg", "tenant-network-profile" },
      new AciPropertyMeta[] { ConfigIssuesMeta, ConfigStMeta, DescrMeta, DnMeta, LcOwnMeta, MatchTMeta, ModTsMeta, MonPolDnMeta, NameMeta, PcTagMeta, PrioMeta, RnMeta, ScopeMeta, StatusMeta, TriggerStMeta, UidMeta }
    );
  }
  
}
