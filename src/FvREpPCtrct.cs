/*
 * Models an "fvREpPCtrct" object, named by ctrctPKey and placed under the "reppcont" container
 * that FvREpPCont describes. Constructors hook a new object under a parent, and optionally set its
 * naming key. LoadFromXml reads the attributes and builds nested children through ClassFactory,
 * and WriteXml writes the attributes and then the children. MakeRn and MakePDn produce the
 * object's own name segment and its parent segment, matching the rn templates in the two classes'
 * metadata.
 */
namespace Calranex.Aci {
  using System;
  using System.Collections.Generic;
  using System.Xml;
  using System.Text.RegularExpressions;

  public class FvREpPCtrct : ManagedObject {
    public FvREpPCtrct(){
    }

    /// <summary>
    /// Sets the parent link first, then adds this object to the parent's collection.
    /// </summary>
    public FvREpPCtrct(ManagedObject pMo) {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }
    /* CtrctPKey */
    public FvREpPCtrct(ManagedObject pMo, string ctrctPKey) {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
      // The key becomes the bracketed part of the relative name: "k1" yields "ctrct-[k1]".
      this.ctrctPKey = ctrctPKey;
    }

    /// <summary>
    /// Replaces dirtyMask0 with 0xF, setting the low four bits regardless of earlier state.
    /// </summary>
    public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
    }

    /* Get Methods */
    protected internal string ChildAction { get { return childAction; } }
    /// <summary>
    /// The properties only read. ctrctPKey can also come from the three-argument constructor, and
    /// every field can come from LoadFromXml.
    /// </summary>
    public string CtrctPKey { get { return ctrctPKey; } }
    public string Descr { get { return descr; } }
    public string LcOwn { get { return lcOwn; } }
    public string ModTs { get { return modTs; } }
    public string Name { get { return name; } }
    public string OwnerKey { get { return ownerKey; } }
    public string OwnerTag { get { return ownerTag; } }
    /// <summary>
    /// Only appends to the child list. The child's parent link is not set here.
    /// </summary>
    public void AddChild(ManagedObject mo) { child.Add(mo); }

    /// <summary>
    /// Writes under Meta.XmlTag, "fvREpPCtrct".
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
      WriteXml(w, Meta.XmlTag, option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
      // A clean object in Dirty mode is skipped entirely, children included.
      if (option==WriteXmlOption.Dirty && !IsDirty())
        return;
      w.WriteStartElement(localName);
      // Each attribute is written only when option is All, so Dirty output for a dirty object
      // carries no attributes.
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("childAction", childAction);
      }

      if (option == WriteXmlOption.All) {
        // The raw key is written without brackets. Only MakeRn adds "ctrct-[...]".
        w.WriteAttributeString("ctrctPKey", ctrctPKey);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("descr", descr);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dn", dn);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("lcOwn", lcOwn);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("modTs", modTs);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("name", name);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("ownerKey", ownerKey);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("ownerTag", ownerTag);
      }

      if (option == WriteXmlOption.All) {
        // An empty rn is filled from dn by dropping everything up to the last "/" outside
        // brackets. Example: "p/reppcont/ctrct-[k/1]" gives "ctrct-[k/1]".
        w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); // rn
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("status", status);
      }
      // Children follow the attributes inside this element and receive the same option.
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // Read first, because moving onto attributes makes IsEmptyElement report false.
      bool isEmptyElement = r.IsEmptyElement;
      SetHandle(Acihandle);
      while(r.MoveToNextAttribute()) // xml attr
        try {
          switch(r.Name){
            case "childAction":
              childAction = r.Value;
              break;
            case "ctrctPKey":
              // Set even when the value is empty. The key is used unchanged by MakeRn.
              ctrctPKey = r.Value;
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
              // The fallback relies on dn having been read already. If rn comes before dn among
              // the attributes, the older dn is used.
              rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;
            case "status":
              status = r.Value;
              break;
            default:
              // Attributes this class does not know are kept in xtraProperty under
              // Utils.FirstCharUpper of their name.
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        } catch {
          // When anything in the switch throws, the indexer overwrites any existing entry with the
          // same key.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      // Self-closing element: there are no children to read.
      if (isEmptyElement) return; // empty element
      // Reads until this element's end tag, skipping non-element nodes. Each child consumes its
      // own subtree before control returns here.
      while (r.Read()) {
        if (r.NodeType == XmlNodeType.EndElement) return;
        if (r.NodeType != XmlNodeType.Element) continue;
        // ClassFactory picks the class from the tag name. A result that is not an AciBase makes
        // the cast throw.
        var mo = (AciBase)ClassFactory.CreateObject(r.Name);
        child.Add(mo);
        mo.LoadFromXml(r, Acihandle);
      }
    }

    /// <summary>
    /// Follows the "ctrct-{[CtrctPKey]}" template in Meta. A null key gives "ctrct-[]".
    /// </summary>
    public override string MakeRn() {
      return String.Format("ctrct-[{0}]",
          ctrctPKey);
    }

    /// <summary>
    /// Returns the constant "reppcont", which is FvREpPCont's fixed relative name. String.Format
    /// returns the text unchanged because it has no placeholders.
    /// </summary>
    public string MakePDn() {
      return String.Format("reppcont");
    }

    /// <summary>
    /// A separate, writable array with the same single privilege as Meta.
    /// </summary>
    static public string[] AccessPrivilege = new string[]{"admin"};
    /// <summary>
    /// The only Naming property. Its length is limited to 0-256.
    /// </summary>
    public static readonly AciPropertyMeta CtrctPKeyMeta = new AciPropertyMeta(name: "CtrctPKey", xmlAttribute: "ctrctPKey", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.Naming, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[]{}, range: new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(name: "Descr", xmlAttribute: "descr", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadWrite, minLength: null, maxLength: null, pattern: @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", valueSet: new string[]{}, range: new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(name: "Dn", xmlAttribute: "dn", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[]{}, range: new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(name: "LcOwn", xmlAttribute: "lcOwn", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, range: new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(name: "ModTs", xmlAttribute: "modTs", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", valueSet: new string[]{"defaultValue", "never"}, range: new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(name: "Name", xmlAttribute: "name", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadWrite, minLength: null, maxLength: null, pattern: @"[\-\.:_a-zA-Z0-9]{0,64}", valueSet: new string[]{}, range: new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta(name: "OwnerKey", xmlAttribute: "ownerKey", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadWrite, minLength: null, maxLength: null, pattern: @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", valueSet: new string[]{}, range: new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta(name: "OwnerTag", xmlAttribute: "ownerTag", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadWrite, minLength: null, maxLength: null, pattern: @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", valueSet: new string[]{}, range: new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(name: "Rn", xmlAttribute: "rn", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[]{}, range: new string[]{"0-4294967295"});
    /// <summary>
    /// Allows up to three comma-separated words from created, modified and deleted, or an empty
    /// string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(name: "Status", xmlAttribute: "status", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadWrite, minLength: null, maxLength: null, pattern: "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", valueSet: new string[]{}, range: new string[]{"0-4294967295"});

    /// <summary>
    /// Ten property descriptions and three child classes. The rn template is the one MakeRn fills
    /// in.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta(classId: "FvREpPCtrct", xmlTag: "fvREpPCtrct", rn: "ctrct-{[CtrctPKey]}", minVersion: _VersionMeta.Version102j, accessType: AciMoMeta.AccessType.OutputOnly,  childClassId: new string[]{"FaultDelegate", "FvRsAeToCtrct", "FvRsToCtrct"}, accessPrivilege: new string[]{"admin"}, propertyMeta: new AciPropertyMeta[]{CtrctPKeyMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta});
    private string childAction;
    private string ctrctPKey;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    private string ownerKey;
    private string ownerTag;
    /// <summary>
    /// Binary 1111, the value MarkDirty copies into dirtyMask0.
    /// </summary>
    private const UInt32 FLD_MASK0 = 0xFu;
    static Dictionary<string, int> propertyIndex;
  }
}
