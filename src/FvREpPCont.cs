/*
 * Models the "fvREpPCont" container object, which has descriptive attributes but no naming field.
 * Its relative name is the constant "reppcont", which is exactly what FvREpPCtrct.MakePDn returns
 * as its parent, and Meta lists FvREpPCtrct as its only child class. A constructor links the
 * object under a parent, LoadFromXml reads the attributes and builds nested children through
 * ClassFactory, and WriteXml writes the attributes and then the children.
 */
namespace Calranex.Aci {
  using System;
  using System.Collections.Generic;
  using System.Xml;
  using System.Text.RegularExpressions;

  public class FvREpPCont : ManagedObject {
    public FvREpPCont(){
    }

    /// <summary>
    /// Sets the parent link first, then registers with the parent. No constructor takes a naming
    /// value, because the relative name never varies.
    /// </summary>
    public FvREpPCont(ManagedObject pMo) {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Overwrites dirtyMask0 with 0xF rather than OR-ing into it. WriteXml in Dirty mode checks the
    /// result through IsDirty.
    /// </summary>
    public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
    }

    /* Get Methods */
    protected internal string ChildAction { get { return childAction; } }
    /// <summary>
    /// These getters are read-only. The fields are filled only by LoadFromXml.
    /// </summary>
    public string Descr { get { return descr; } }
    public string LcOwn { get { return lcOwn; } }
    public string ModTs { get { return modTs; } }
    public string Name { get { return name; } }
    /// <summary>
    /// Appends to the child list without setting the child's parent link.
    /// </summary>
    public void AddChild(ManagedObject mo) { child.Add(mo); }

    /// <summary>
    /// Writes under Meta.XmlTag, "fvREpPCont".
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
      WriteXml(w, Meta.XmlTag, option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
      // A clean object in Dirty mode writes neither itself nor its children.
      if (option==WriteXmlOption.Dirty && !IsDirty())
        return;
      w.WriteStartElement(localName);
      // All attributes are written only for option All. A dirty object in Dirty mode gives an
      // empty start tag plus its children.
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("childAction", childAction);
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
        // If rn is empty and dn is not, the prefix up to the last "/" outside square brackets is
        // stripped from dn. Example: "x/y/reppcont" gives "reppcont".
        w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); // rn
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("status", status);
      }
      // Children are written inside this element, after the attributes, using the same option.
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // Captured before attribute navigation, because IsEmptyElement is false on attribute nodes.
      bool isEmptyElement = r.IsEmptyElement;
      SetHandle(Acihandle);
      while(r.MoveToNextAttribute()) // xml attr
        try {
          switch(r.Name){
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
            case "rn":
              // Uses dn only if the dn attribute came earlier in the attribute order.
              rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;
            case "status":
              status = r.Value;
              break;
            default:
              // Unmatched attributes go into xtraProperty, keyed by Utils.FirstCharUpper of the
              // name.
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        } catch {
          // When anything in the switch throws, the value is stored through the indexer instead,
          // replacing any entry with the same key.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      // A self-closing element has nothing more to read.
      if (isEmptyElement) return; // empty element
      // Each nested element becomes one child: it is created by tag name, added to the list, and
      // then loaded from the same reader, which the recursion advances past the child's end tag.
      // The loop stops at this element's own end tag.
      while (r.Read()) {
        if (r.NodeType == XmlNodeType.EndElement) return;
        if (r.NodeType != XmlNodeType.Element) continue;
        var mo = (AciBase)ClassFactory.CreateObject(r.Name);
        child.Add(mo);
        mo.LoadFromXml(r, Acihandle);
      }
    }

    /// <summary>
    /// Returns the fixed text "None". This class does not override MakeRn, and Meta's rn "reppcont"
    /// has no placeholder.
    /// </summary>
    public string MakePDn() {
      return String.Format("None");
    }

    /// <summary>
    /// A separate, writable copy of the single privilege listed in Meta.
    /// </summary>
    static public string[] AccessPrivilege = new string[]{"admin"};
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(name: "Descr", xmlAttribute: "descr", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadWrite, minLength: null, maxLength: null, pattern: @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", valueSet: new string[]{}, range: new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(name: "Dn", xmlAttribute: "dn", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[]{}, range: new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(name: "LcOwn", xmlAttribute: "lcOwn", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, range: new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(name: "ModTs", xmlAttribute: "modTs", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", valueSet: new string[]{"defaultValue", "never"}, range: new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(name: "Name", xmlAttribute: "name", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadWrite, minLength: null, maxLength: null, pattern: @"[\-\.:_a-zA-Z0-9]{0,64}", valueSet: new string[]{}, range: new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(name: "Rn", xmlAttribute: "rn", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[]{}, range: new string[]{"0-4294967295"});
    /// <summary>
    /// The pattern allows up to three comma-separated words from created, modified and deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(name: "Status", xmlAttribute: "status", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadWrite, minLength: null, maxLength: null, pattern: "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", valueSet: new string[]{}, range: new string[]{"0-4294967295"});

    /// <summary>
    /// Seven property descriptions, with FvREpPCtrct as the only child class. The fixed rn
    /// "reppcont" is the parent segment used by FvREpPCtrct.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta(classId: "FvREpPCont", xmlTag: "fvREpPCont", rn: "reppcont", minVersion: _VersionMeta.Version102j, accessType: AciMoMeta.AccessType.OutputOnly,  childClassId: new string[]{"FvREpPCtrct"}, accessPrivilege: new string[]{"admin"}, propertyMeta: new AciPropertyMeta[]{DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    /// <summary>
    /// Binary 1111, copied into dirtyMask0 by MarkDirty.
    /// </summary>
    private const UInt32 FLD_MASK0 = 0xFu;
    static Dictionary<string, int> propertyIndex;

  }
}
