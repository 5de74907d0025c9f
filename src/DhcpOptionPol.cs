/*
 * Models the dhcpOptionPol element as a managed object with four settable attributes, descr, name,
 * ownerKey and ownerTag, plus read-only ones that LoadFromXml fills. Each setter validates its
 * value against its RegularExpression attribute and then sets its own bit in dirtyMask0. A later
 * WriteXml with WriteXmlOption.Dirty then writes only the attributes whose bits are set, followed
 * by any children from childWriteXml. LoadFromXml writes straight to the fields, skipping
 * validation and dirty tracking, sends unknown or unparsable attributes to xtraProperty and builds
 * children through ClassFactory. MakeRn derives the relative name from name.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
  /// <summary>
  /// DhcpOptionPol
  /// </summary>
  public class DhcpOptionPol : ManagedObject {
    /// <summary>
    /// Constructor
    /// </summary>
    public DhcpOptionPol() {
    }

    /// <summary>
    /// Links the new object to pMo in both directions, parent first, before any field is set.
    /// </summary>
    public DhcpOptionPol(ManagedObject pMo) {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    #region Override methods
    /// <summary>
    /// Sets all eight bits, 0x1 to 0x80, so the next Dirty write emits every bit-guarded attribute:
    /// descr, dn, name, ownerKey, ownerTag, rn, status and the extra properties.
    /// </summary>
    public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Get ChildAction.
    /// </summary>
    protected internal string ChildAction {
      get {
        return childAction;
      }
    }

    /// <summary>
    /// Get or set Descr. A free form description can be provided for the Managed Object.
    /// </summary>
    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr {
      get {
        return descr;
      }
      set {
        // ValidateProperty checks the value against the RegularExpression attribute above and
        // throws ValidationException on a mismatch before the dirty bit or the field changes. A
        // 129-character value is rejected, and null passes because RegularExpressionAttribute does
        // not test null or empty values.
        Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"});
        dirtyMask0 |= FLD_MASK0_DESCR;
        descr = value;
      }
    }

    /// <summary>
    /// Get LcOwn.
    /// </summary>
    public string LcOwn {
      get {
        return lcOwn;
      }
    }

    /// <summary>
    /// Get ModTs.
    /// </summary>
    public string ModTs {
      get {
        return modTs;
      }
    }

    /// <summary>
    /// Get or set Name. A name can be given to the Managed Object when it is first
    /// created. This name can be used as an alias to refer to the Managed Object.
    /// API users can define a string that is meaningful to API user and can be
    /// used to refer to a specific Managed Object.
    /// </summary>
    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string Name {
      get {
        return name;
      }
      set {
        // Same order as Descr: "pol 1", which contains a space, throws and leaves both name and
        // bit 0x20 untouched, while "pol_1" is accepted; null and empty strings are not checked
        // and are accepted.
        Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
        dirtyMask0 |= FLD_MASK0_NAME;
        name = value;
      }
    }

    /// <summary>
    /// Get or set OwnerKey. Determines the entity that owns the object. The APIC does
    /// not interpret this field as it is provided for the use of a
    /// plugin or other third-party implementation that cooperates with the APIC.
    /// </summary>
    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string OwnerKey {
      get {
        return ownerKey;
      }
      set {
        // Checked against the same 0 to 128 character pattern as Descr before bit 0x40 is set.
        Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerKey"});
        dirtyMask0 |= FLD_MASK0_OWNERKEY;
        ownerKey = value;
      }
    }

    /// <summary>
    /// Get or set OwnerTag. An external ID that is set by the owner for use by third-
    /// parties which is opaque to the APIC. Setting this value is
    /// optional.
    /// </summary>
    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
    public string OwnerTag {
      get {
        return ownerTag;
      }
      set {
        // Uses the same character set as Descr with the length capped at 64, so a 65-character tag
        // throws ValidationException.
        Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerTag"});
        dirtyMask0 |= FLD_MASK0_OWNERTAG;
        ownerTag = value;
      }
    }

    /// <summary>
    /// Get Uid.
    /// </summary>
    public ushort Uid {
      get {
        return uid;
      }
    }

    #endregion

    #region ManagedObject Members

    /// <summary>
    /// The cast to AciBase throws InvalidCastException for a ManagedObject that is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
      child.Add((AciBase)mo);
    }

  /// <summary>
  /// Supplies dhcpOptionPol as the element name for the overload below.
  /// </summary>
  public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
    WriteXml(w, "dhcpOptionPol", option);
  }

  public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
    // Under WriteXmlOption.Dirty, a clean object writes no element and no children.
    if (option == WriteXmlOption.Dirty && !IsDirty()) {
        return;
      }
      w.WriteStartElement(localName);

    // WriteXmlOption.All writes every attribute, and Dirty writes only those whose dirtyMask0 bit
    // is set. Any other option writes the bit-guarded attributes and leaves out childAction,
    // lcOwn, modTs and uid.
    if (option == WriteXmlOption.All) {
      w.WriteAttributeString("childAction", childAction);
    }
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
      w.WriteAttributeString("descr", descr);
    }
    // dn, rn, status and the extra properties use bits 0x1, 0x2, 0x4 and 0x8. No setter here sets
    // these bits, and within this class only MarkDirty turns them on.
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0) {
      w.WriteAttributeString("dn", dn);
    }
    if (option == WriteXmlOption.All) {
      w.WriteAttributeString("lcOwn", lcOwn);
    }
    if (option == WriteXmlOption.All) {
      w.WriteAttributeString("modTs", modTs);
    }
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
      w.WriteAttributeString("name", name);
    }
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) {
      w.WriteAttributeString("ownerKey", ownerKey);
    }
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) {
      w.WriteAttributeString("ownerTag", ownerTag);
    }
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0) {
      // Same derivation as on load: with rn empty and dn "uni/tn-t1/dhcpoptpol-p1", everything up
      // to the last slash outside square brackets is removed, giving "dhcpoptpol-p1".
      w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", @"") : rn);
    }
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0) {
      w.WriteAttributeString("status", status);
    }
    // An uid that failed to parse sits in xtraProperty under "Uid" and is written by the loop
    // below. For example, "70000" exceeds the 65535 ushort limit, so the field stays 0 and only
    // the raw "70000" is written; skipping the field avoids a second uid attribute.
    if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
      w.WriteAttributeString("uid", XmlConvert.ToString((ushort)uid));
    }
    // Extra properties share bit 0x8 and are written with their keys passed through
    // Utils.FirstCharLower, the counterpart of the FirstCharUpper applied when loading.
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0) {
      foreach (string xtraProp in xtraProperty.Keys) {
        w.WriteAttributeString(Utils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
      }
    }
      // Children follow the attributes, with the same option passed down.
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // Captured while the reader is still on the element, because on an attribute IsEmptyElement
      // reports false.
      bool wasEmpty = r.IsEmptyElement;
      SetHandle(Acihandle);
      // Loaded values go straight into the fields, so no ValidationException can occur here and
      // loading sets no bits in dirtyMask0.
      while (r.MoveToNextAttribute()) {
      try {
      switch(r.Name) {
        case "childAction":
          childAction = r.Value;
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
        case "modTs":
          modTs = r.Value;
          break;
        case "name":
          name = r.Value;
          break;
        case "ownerKey":
          ownerKey = r.Value;
          break;
        case "ownerTag":
          ownerTag = r.Value;
          break;
        case "rn":
          // An empty rn is derived from dn only if dn was read earlier in the element or was
          // already set.
          rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", @"") : r.Value;
          break;
        case "status":
          status = r.Value;
          break;
        case "uid":
          // XmlConvert.ToUInt16 accepts 0 to 65535; text outside that range, or text that is not a
          // number, throws and is kept in xtraProperty by the catch.
          uid = XmlConvert.ToUInt16(r.Value);
          break;
        default:
          // Unknown attributes are kept and written back by WriteXml under WriteXmlOption.All or
          // when bit 0x8 is set.
          xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
          break;
        }
      } catch (Exception e) {
        // The indexer overwrites an existing key, so a repeated failure keeps only the last raw
        // value.
        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
      }
      }
      // A self-closing element has no children; reading on would take its following siblings as
      // children.
      if (wasEmpty) return;
    while(r.Read()) {
      // Stops at the first end tag read, skips text, whitespace and comments, and loads each
      // element as a child.
      if (r.NodeType == XmlNodeType.EndElement) break;
      if (r.NodeType != XmlNodeType.Element) continue;

        {
          // The child is created from the element name, added before loading, and given the same
          // handle.
          AciBase child = ClassFactory.CreateObject(r.Name);
      this.child.Add(child);
      child.LoadFromXml(r, Acihandle);
        }
      }
    }

    /// <summary>
    /// Uses name alone, e.g. "p1" gives "dhcpoptpol-p1"; a null name gives "dhcpoptpol-".
    /// </summary>
    public override string MakeRn() {
      return string.Format("dhcpoptpol-{0}", name);
    }

    /// <summary>
    /// Returns the fixed text "None"; the format string has no placeholders.
    /// </summary>
    public string MakePDn() {
      return string.Format("None");
    }
    #endregion

    /// <summary>
    /// Descr
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"  } );
  
    /// <summary>
    /// Dn
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"  } );
  
    /// <summary>
    /// LcOwn
    /// </summary>
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {"0-4294967295"  } );
  
    /// <summary>
    /// ModTs
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295"  } );
  
    /// <summary>
    /// Name
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] {"0-4294967295"  } );
  
    /// <summary>
    /// OwnerKey
    /// </summary>
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"  } );
  
    /// <summary>
    /// OwnerTag
    /// </summary>
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {"0-4294967295"  } );
  
    /// <summary>
    /// Rn
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"  } );
  
    /// <summary>
    /// Status
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"  } );
  
    /// <summary>
    /// Uid
    /// </summary>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"  } );
  
    #region Dirty mask related code
  /// <summary>
  /// Union of all eight bits: 0x1 to 0x8 for dn, rn, status and the extra properties as tested in
  /// WriteXml, and 0x10 to 0x80 for the four settable properties.
  /// </summary>
  private const uint FLD_MASK0 = 0xffu;
  private const uint FLD_MASK0_DESCR = 0x10u;
  private const uint FLD_MASK0_NAME = 0x20u;
  private const uint FLD_MASK0_OWNERKEY = 0x40u;
  private const uint FLD_MASK0_OWNERTAG = 0x80u;
  private string childAction;
  private string descr;
  private string lcOwn;
  private string modTs;
  private string name;
  private string ownerKey;
  private string ownerTag;
  /// <summary>
  /// Stays 0 until a uid attribute parses; an unparsable uid leaves it unchanged and is stored in
  /// xtraProperty.
  /// </summary>
  private ushort uid;

  #endregion
  /// <summary>
  /// DhcpOptionPol - classMeta.
  /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("DhcpOptionPol", "dhcpOptionPol", "dhcpoptpol-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"DhcpOption","DhcpRtDhcpOptionPol","FaultDelegate"  },
                                           new string[] {"access-protocol-l3","admin"  }, new AciPropertyMeta[] {DescrMeta,DnMeta,LcOwnMeta,ModTsMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,RnMeta,StatusMeta,UidMeta});

    /// <summary>
    /// AccessPrivilege check
    /// </summary>
    public static string[] AccessPrivilege = {"access-protocol-l3","admin"};
  }
}
