/*
 * Represents the dhcpOptionDef element as a managed object whose public properties only expose
 * fields that LoadFromXml fills. The constructor that takes a parent links the object into that
 * parent before anything is loaded. LoadFromXml copies XML attributes into the fields, routes
 * unknown or unparsable attributes into xtraProperty and builds child objects through
 * ClassFactory. WriteXml writes the attributes back only under WriteXmlOption.All and then passes
 * children to childWriteXml. MakeRn builds the relative name from name, and MarkDirty raises every
 * bit in FLD_MASK0.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
  /// <summary>
  /// DhcpOptionDef
  /// </summary>
  public class DhcpOptionDef : ManagedObject {
    /// <summary>
    /// Constructor
    /// </summary>
    public DhcpOptionDef() {
    }

    /// <summary>
    /// Sets the parent first and then registers this object with pMo, so the object can be reached
    /// from its parent before any of its own fields are loaded.
    /// </summary>
    public DhcpOptionDef(ManagedObject pMo) {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    #region Override methods
    /// <summary>
    /// Assigns all four bits of FLD_MASK0 at once, replacing any bits already set; WriteXml here
    /// tests no single bit and consults only IsDirty().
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
    /// Get Data.
    /// </summary>
    public string Data {
      get {
        return data;
      }
    }

    /// <summary>
    /// Get Id.
    /// </summary>
    public byte Id {
      get {
        return id;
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
    /// Get MonPolDn.
    /// </summary>
    public string MonPolDn {
      get {
        return monPolDn;
      }
    }

    /// <summary>
    /// Get Name.
    /// </summary>
    public string Name {
      get {
        return name;
      }
    }

    #endregion

    #region ManagedObject Members

    /// <summary>
    /// The cast to AciBase throws InvalidCastException for a ManagedObject that is not an AciBase,
    /// and in that case nothing is added.
    /// </summary>
    public void AddChild(ManagedObject mo) {
      child.Add((AciBase)mo);
    }

  /// <summary>
  /// Supplies dhcpOptionDef as the element name; the overload below does all the writing.
  /// </summary>
  public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
    WriteXml(w, "dhcpOptionDef", option);
  }

  public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
    // Under WriteXmlOption.Dirty, an object that IsDirty() reports as clean writes nothing at all,
    // children included.
    if (option == WriteXmlOption.Dirty && !IsDirty()) {
        return;
      }
      w.WriteStartElement(localName);

    // Every attribute below is guarded by WriteXmlOption.All, so under any other option the
    // element gets no attributes of its own and holds only what childWriteXml writes.
    if (option == WriteXmlOption.All) {
      w.WriteAttributeString("childAction", childAction);
    }
    if (option == WriteXmlOption.All) {
      w.WriteAttributeString("data", data);
    }
    if (option == WriteXmlOption.All) {
      w.WriteAttributeString("dn", dn);
    }
    if (option == WriteXmlOption.All) {
      // The byte is written as decimal text, e.g. 6 becomes "6", which the XmlConvert.ToByte in
      // LoadFromXml reads back.
      w.WriteAttributeString("id", XmlConvert.ToString((byte)id));
    }
    if (option == WriteXmlOption.All) {
      w.WriteAttributeString("lcOwn", lcOwn);
    }
    if (option == WriteXmlOption.All) {
      w.WriteAttributeString("modTs", modTs);
    }
    if (option == WriteXmlOption.All) {
      w.WriteAttributeString("monPolDn", monPolDn);
    }
    if (option == WriteXmlOption.All) {
      w.WriteAttributeString("name", name);
    }
    if (option == WriteXmlOption.All) {
      // When rn is empty but dn is set, rn is derived from dn: the pattern tracks square-bracket
      // depth with a balancing group and, being greedy, removes everything up to and including the
      // last slash at depth zero. For example "uni/tn-t1/opt-o1" gives "opt-o1", and "uni/x-[a/b]"
      // gives "x-[a/b]" because the slash inside the brackets is skipped; a dn with no such slash
      // is kept whole.
      w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", @"") : rn);
    }
    if (option == WriteXmlOption.All) {
      w.WriteAttributeString("status", status);
    }
      // Children are written after the attributes and before the end tag, with the same option
      // passed down.
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // IsEmptyElement has to be read now, while the reader is still on the element; once
      // MoveToNextAttribute moves onto an attribute it reports false.
      bool wasEmpty = r.IsEmptyElement;
      SetHandle(Acihandle);
      // Attributes are applied in document order straight into the fields, so a later duplicate
      // name overwrites an earlier one.
      while (r.MoveToNextAttribute()) {
      try {
      switch(r.Name) {
        case "childAction":
          childAction = r.Value;
          break;
        case "data":
          data = r.Value;
          break;
        case "dn":
          dn = r.Value;
          break;
        case "id":
          // XmlConvert.ToByte accepts only 0 to 255; a value such as "300" throws, so id keeps its
          // previous value and the catch below keeps the raw text.
          id = XmlConvert.ToByte(r.Value);
          break;
        case "lcOwn":
          lcOwn = r.Value;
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
        case "rn":
          // dn helps only if the dn attribute came earlier in the element or was already set;
          // otherwise an empty rn stays empty.
          rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", @"") : r.Value;
          break;
        case "status":
          status = r.Value;
          break;
        default:
          // Attributes that have no field are kept in xtraProperty under the key that
          // Utils.FirstCharUpper makes from the name; the WriteXml here never writes them back.
          xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
          break;
        }
      } catch (Exception e) {
        // Any exception from parsing or from Add falls back to the indexer, which overwrites an
        // existing key instead of adding one.
        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
      }
      }
      // A self-closing element has no content or end tag, so reading on would take the following
      // sibling elements as children of this one.
      if (wasEmpty) return;
    while(r.Read()) {
      // The loop stops at the first end tag it reads, skips text, whitespace and comments, and
      // turns each element it meets into a child.
      if (r.NodeType == XmlNodeType.EndElement) break;
      if (r.NodeType != XmlNodeType.Element) continue;

        {
          // The child type comes from the element name through ClassFactory, and the child is
          // added to child before it loads its own subtree with the same handle.
          AciBase child = ClassFactory.CreateObject(r.Name);
      this.child.Add(child);
      child.LoadFromXml(r, Acihandle);
        }
      }
    }

    /// <summary>
    /// Uses name alone, e.g. "o1" gives "opt-o1"; a null name gives "opt-".
    /// </summary>
    public override string MakeRn() {
      return string.Format("opt-{0}", name);
    }

    /// <summary>
    /// Returns the fixed text "None", since the format string has no placeholders.
    /// </summary>
    public string MakePDn() {
      return string.Format("None");
    }
    #endregion

    /// <summary>
    /// Data
    /// </summary>
    public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%\(\)\*\+,\-\./:;\?@_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] {"0-4294967295"  } );
  
    /// <summary>
    /// Dn
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"  } );
  
    /// <summary>
    /// Id
    /// </summary>
    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {"0-4294967295"  } );
  
    /// <summary>
    /// LcOwn
    /// </summary>
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {"0-4294967295"  } );
  
    /// <summary>
    /// ModTs
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295"  } );
  
    /// <summary>
    /// MonPolDn
    /// </summary>
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"  } );
  
    /// <summary>
    /// Name
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 64, null, new string[] {  }, new string[] {"0-4294967295"  } );
  
    /// <summary>
    /// Rn
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"  } );
  
    /// <summary>
    /// Status
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"  } );
  
    #region Dirty mask related code
  /// <summary>
  /// Covers the four low bits, 0x1 to 0x8, which MarkDirty sets together.
  /// </summary>
  private const uint FLD_MASK0 = 0xfu;
  private string childAction;
  private string data;
  private byte id;
  private string lcOwn;
  private string modTs;
  private string monPolDn;
  private string name;

  #endregion
  /// <summary>
  /// DhcpOptionDef - classMeta.
  /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("DhcpOptionDef", "dhcpOptionDef", "opt-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"DhcpDiscNode","FaultCounts","HealthInst"  },
                                           new string[] {"admin","tenant-protocol-l3"  }, new AciPropertyMeta[] {DataMeta,DnMeta,IdMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,RnMeta,StatusMeta});

    /// <summary>
    /// AccessPrivilege check
    /// </summary>
    public static string[] AccessPrivilege = {"admin","tenant-protocol-l3"};
  }
}
