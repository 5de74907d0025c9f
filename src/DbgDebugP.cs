/*
 * Holds a settable description and name plus read-only fields, loaded from and written to XML,
 * with a bitmask tracking which properties changed. The Descr and Name setters validate against
 * their RegularExpression attributes and then set their own dirty bit. WriteXml in Dirty mode
 * emits only the attributes whose bits are set, while All mode emits everything. LoadFromXml fills
 * fields directly, with no validation and no dirty bits, keeps unknown or unparsable attributes in
 * xtraProperty, and builds children through ClassFactory.
 */
namespace Calranex.Aci {
  using System;
  using System.Xml;
  using System.ComponentModel.DataAnnotations;
  using System.Runtime.CompilerServices;
  using System.Text.RegularExpressions;
  public class DbgDebugP : ManagedObject {
    public DbgDebugP() {
    }

    public DbgDebugP(ManagedObject pMo) {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    /// <summary>
    /// 0x3f sets all six bits: 1 dn, 2 rn, 4 status, 8 extra properties, 0x10 descr and 0x20 name,
    /// so the next Dirty write emits all of them.
    /// </summary>
    public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
    }


    protected internal string ChildAction {
      get {
        return childAction;
      }
    }

    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr {
      get {
        return descr;
      }
      set {
        // Validation runs first, so a rejected value throws ValidationException and leaves both
        // the field and the mask unchanged; a 129-character description fails the 128-character
        // limit.
        Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
          MemberName = "Descr"
        });
        // ORs in only this bit, keeping other pending changes.
        dirtyMask0 |= FLD_MASK0_DESCR;
        descr = value;
      }
    }

    public string LcOwn {
      get {
        return lcOwn;
      }
    }

    public string ModTs {
      get {
        return modTs;
      }
    }

    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
    public string Name {
      get {
        return name;
      }
      set {
        // Allows at most 64 letters, digits, hyphens, dots, colons or underscores: "leaf-1"
        // passes, while "leaf 1" throws on the space.
        Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
          MemberName = "Name"
        });
        dirtyMask0 |= FLD_MASK0_NAME;
        name = value;
      }
    }

    public ushort Uid {
      get {
        return uid;
      }
    }
    public void AddChild(ManagedObject mo) {
      this.child.Add((AciBase) mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "dbgDebugP", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      if (option == WriteXmlOption.Dirty && !IsDirty()) {
        return;
      }
      w.WriteStartElement(localName);
      // Attributes guarded by option == All are never written in Dirty mode. The others are
      // written in every mode except Dirty, where their dirty bit decides.
      if ((option == WriteXmlOption.All)) {
        w.WriteAttributeString("childAction", this.childAction);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
        w.WriteAttributeString("descr", this.descr);
      }
      // Bits 1, 2, 4 and 8 have no named constant; in this class only MarkDirty sets them.
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) {
        w.WriteAttributeString("dn", this.dn);
      }
      if ((option == WriteXmlOption.All)) {
        w.WriteAttributeString("lcOwn", this.lcOwn);
      }
      if ((option == WriteXmlOption.All)) {
        w.WriteAttributeString("modTs", this.modTs);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
        w.WriteAttributeString("name", this.name);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) {
        w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) {
        w.WriteAttributeString("status", this.status);
      }
      // Skipped when xtraProperty holds Uid, which happens when the uid attribute failed to parse
      // ("70000" overflows ushort). The extras loop then writes uid with the raw text, and writing
      // the attribute twice would make the XmlWriter throw.
      if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid")) {
        w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
        foreach (var xtraProp in this.xtraProperty.Keys) {
          // Keys are written through FirstCharLower, while loading stored them through
          // FirstCharUpper.
          w.WriteAttributeString(Utils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
        }
      }
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // Captured before the reader moves onto attributes, where IsEmptyElement is always false.
      bool isEmpty = r.IsEmptyElement;
      SetHandle(Acihandle);
      while (r.MoveToNextAttribute()) {
        try {
          switch (r.Name) {
            case "childAction":
              childAction = r.Value;
              break;
            case "descr":
              // Loaded values bypass the setters, so they are not validated and set no dirty bits.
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
            case "rn":
              // Derives rn from dn only if dn appeared earlier in the attribute list.
              rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
              break;
            case "status":
              status = r.Value;
              break;
            case "uid":
              // A failure here sends the raw text to xtraProperty under Uid, which WriteXml then
              // writes in place of the field.
              uid = XmlConvert.ToUInt16(r.Value);
              break;
            default:
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        }
        catch {
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      if (isEmpty) {
        return;
      }
      while (r.Read()) {
        if (r.NodeType == XmlNodeType.EndElement) {
          return;
        }
        if (r.NodeType != XmlNodeType.Element) {
          continue;
        }
        var childManagedObject = (AciBase) ClassFactory.CreateObject(r.Name);
        child.Add(childManagedObject);
        childManagedObject.LoadFromXml(r, Acihandle);
      }
    }
    public string MakePDn() {
      // Returns the fixed text uni for every instance.
      return String.Format("uni");
    }
    /// <summary>
    /// These are bits for the two settable properties; FLD_MASK0 is these plus the unnamed bits 1,
    /// 2, 4 and 8.
    /// </summary>
    private const uint FLD_MASK0_DESCR = 0x10;
    private const uint FLD_MASK0_NAME = 0x20;
    private const uint FLD_MASK0 = 0x3f;


    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciMoMeta Meta = new AciMoMeta("DbgDebugP", "dbgDebugP", "dbg", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "DbgAtomicCntrP" }, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta }); public static string[] AccessPrivilege=new string[] {"admin"}; private string childAction; private string descr; private string lcOwn; private string modTs; private string name; private ushort uid; }
}
