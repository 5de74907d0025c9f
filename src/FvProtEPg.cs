/*
 * Models one object of class "fvProtEPg" in a tree of managed objects. It keeps the object's
 * attributes as strings plus one unsigned number, reads them and any nested child objects from
 * XML, and writes them back as an element followed by its children. The constructors hook a new
 * object under a parent. LoadFromXml fills the fields and builds children through ClassFactory,
 * and WriteXml emits the fields and then hands the children to childWriteXml. The static metadata
 * describes each attribute and the class, and MakeRn builds the relative name from the one naming
 * field, epgDn.
 */
namespace Calranex.Aci {
  using System;
  using System.Collections.Generic;
  using System.Xml;
  using System.Text.RegularExpressions;

  public class FvProtEPg : ManagedObject {
    public FvProtEPg(){
    }

    /// <summary>
    /// Links both ways: the parent reference is set first, then the parent adds this object to its
    /// own collection.
    /// </summary>
    public FvProtEPg(ManagedObject pMo) {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }
    /* EpgDn */
    public FvProtEPg(ManagedObject pMo, string epgDn) {
      // The naming value is stored after registration with the parent. MakeRn turns it into the
      // relative name, so "a/b" gives "prot-[a/b]".
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
      this.epgDn = epgDn;
    }

    /// <summary>
    /// Assigns the whole mask instead of OR-ing into it, so the low four bits (0xF) end up set
    /// whatever the mask held before. WriteXml's Dirty mode checks IsDirty.
    /// </summary>
    public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
    }

    /* Get Methods */
    protected internal string ChildAction { get { return childAction; } }
    /// <summary>
    /// There are no setters. Fields change only through the constructors and LoadFromXml.
    /// </summary>
    public uint CtxSeg { get { return ctxSeg; } }
    public string Descr { get { return descr; } }
    public string EpgDn { get { return epgDn; } }
    public string LcOwn { get { return lcOwn; } }
    public string ModTs { get { return modTs; } }
    public string Name { get { return name; } }
    public string OwnerKey { get { return ownerKey; } }
    public string OwnerTag { get { return ownerTag; } }
    public string PcTag { get { return pcTag; } }
    public string ScopeId { get { return scopeId; } }
    /// <summary>
    /// Only appends to the child list. Unlike the parent constructors, it does not call
    /// SetParentManagedObject on the child.
    /// </summary>
    public void AddChild(ManagedObject mo) { child.Add(mo); }

    /// <summary>
    /// Uses Meta.XmlTag, "fvProtEPg", as the element name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
      WriteXml(w, Meta.XmlTag, option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
      // In Dirty mode a clean object writes nothing at all, children included.
      if (option==WriteXmlOption.Dirty && !IsDirty())
        return;
      w.WriteStartElement(localName);
      // Every attribute below is guarded by option == All. For a dirty object in Dirty mode, or
      // under any other option, only a bare start tag is written, followed by the children.
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("childAction", childAction);
      }

      if (option == WriteXmlOption.All) {
        // XmlConvert.ToString gives culture-invariant decimal text for the uint. A never-loaded
        // ctxSeg writes "0".
        w.WriteAttributeString("ctxSeg", XmlConvert.ToString(ctxSeg));
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("descr", descr);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dn", dn);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("epgDn", epgDn);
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
        w.WriteAttributeString("pcTag", pcTag);
      }

      if (option == WriteXmlOption.All) {
        // When rn is empty but dn is set, rn is taken from dn. The regex consumes text up to the
        // last "/" outside square brackets, and that text is deleted. Group d counts open
        // brackets, and the conditional fails while any is open. Example: dn "a/b/prot-[c/d]"
        // yields "prot-[c/d]", because the slash inside the brackets cannot end the match.
        w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); // rn
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("scopeId", scopeId);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("status", status);
      }
      // Children go after all attributes and before the end tag, and the same option is passed
      // down to them.
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // IsEmptyElement must be captured before moving onto the attributes. On an attribute node it
      // reports false, so a self-closing element would otherwise be treated as having content.
      bool isEmptyElement = r.IsEmptyElement;
      // The handle is stored even when it is the default null, and the same handle is later passed
      // to every child.
      SetHandle(Acihandle);
      // Attributes are visited in document order. A field whose attribute is absent keeps its
      // previous value.
      while(r.MoveToNextAttribute()) // xml attr
        try {
          switch(r.Name){
            case "childAction":
              childAction = r.Value;
              break;
            case "ctxSeg":
              // XmlConvert.ToUInt32 throws on text that is not a number or lies outside
              // 0..4294967295. In that case ctxSeg is left unchanged and the catch keeps the raw
              // text in xtraProperty.
              ctxSeg = XmlConvert.ToUInt32(r.Value);
              break;
            case "descr":
              descr = r.Value;
              break;
            case "dn":
              dn = r.Value;
              break;
            case "epgDn":
              epgDn = r.Value;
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
            case "pcTag":
              pcTag = r.Value;
              break;
            case "rn":
              // This uses dn only if the dn attribute appeared earlier in this element. Otherwise
              // dn still holds whatever it had before this call.
              rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;
            case "scopeId":
              scopeId = r.Value;
              break;
            case "status":
              status = r.Value;
              break;
            default:
              // An attribute with no matching field is kept in xtraProperty, keyed by what
              // Utils.FirstCharUpper returns for the attribute name.
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        } catch {
          // Any exception from the switch ends up here. Assigning through the indexer overwrites
          // an existing entry, so a repeated unknown attribute that makes Add throw still stores
          // its latest value.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      // A self-closing element has no children, so nothing more is read.
      if (isEmptyElement) return; // empty element
      // Reads until this element's own end tag. Each child's recursive LoadFromXml consumes that
      // child's subtree through its end tag, so the next EndElement seen here belongs to this
      // element. Text, whitespace and comments are skipped.
      while (r.Read()) {
        if (r.NodeType == XmlNodeType.EndElement) return;
        if (r.NodeType != XmlNodeType.Element) continue;
        // The tag name picks the class through ClassFactory. If the result is not an AciBase, the
        // cast throws InvalidCastException.
        var mo = (AciBase)ClassFactory.CreateObject(r.Name);
        // The child is added to the list before it loads, so it is present even if loading it
        // later throws.
        child.Add(mo);
        mo.LoadFromXml(r, Acihandle);
      }
    }

    /// <summary>
    /// Matches the "prot-{[EpgDn]}" template in Meta by wrapping epgDn in square brackets. A null
    /// epgDn gives "prot-[]".
    /// </summary>
    public override string MakeRn() {
      return String.Format("prot-[{0}]",
          epgDn);
    }

    /// <summary>
    /// The format string has no placeholders, so String.Format returns the fixed text "None"
    /// unchanged.
    /// </summary>
    public string MakePDn() {
      return String.Format("None");
    }

    /// <summary>
    /// Holds the same two privileges as Meta's accessPrivilege, but as a separate array that can be
    /// written to.
    /// </summary>
    static public string[] AccessPrivilege = new string[]{"admin", "tenant-connectivity-l3"};
    /// <summary>
    /// 0-4294967295 is the full uint range, matching the ctxSeg field type. The property is
    /// ReadOnly.
    /// </summary>
    public static readonly AciPropertyMeta CtxSegMeta = new AciPropertyMeta(name: "CtxSeg", xmlAttribute: "ctxSeg", type: typeof(uint), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[]{}, range: new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(name: "Descr", xmlAttribute: "descr", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadWrite, minLength: null, maxLength: null, pattern: @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", valueSet: new string[]{}, range: new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(name: "Dn", xmlAttribute: "dn", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[]{}, range: new string[]{"0-4294967295"});
    /// <summary>
    /// EpgDn is the only property with Naming access. Its value is the bracketed part of the
    /// relative name.
    /// </summary>
    public static readonly AciPropertyMeta EpgDnMeta = new AciPropertyMeta(name: "EpgDn", xmlAttribute: "epgDn", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.Naming, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[]{}, range: new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(name: "LcOwn", xmlAttribute: "lcOwn", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, range: new string[]{"0-4294967295"});
    /// <summary>
    /// The pattern accepts a year-month-day date, "T", hours:minutes:seconds, an optional
    /// three-digit fraction and an optional "+hh:mm" offset. "never" is also listed as a value.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(name: "ModTs", xmlAttribute: "modTs", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", valueSet: new string[]{"defaultValue", "never"}, range: new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(name: "Name", xmlAttribute: "name", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadWrite, minLength: null, maxLength: null, pattern: @"[\-\.:_a-zA-Z0-9]{0,64}", valueSet: new string[]{}, range: new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta(name: "OwnerKey", xmlAttribute: "ownerKey", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadWrite, minLength: null, maxLength: null, pattern: @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", valueSet: new string[]{}, range: new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta(name: "OwnerTag", xmlAttribute: "ownerTag", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadWrite, minLength: null, maxLength: null, pattern: @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", valueSet: new string[]{}, range: new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta(name: "PcTag", xmlAttribute: "pcTag", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[]{"any"}, range: new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(name: "Rn", xmlAttribute: "rn", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[]{}, range: new string[]{"0-4294967295"});
    /// <summary>
    /// This range, 1-16777215, is narrower than the others, and its lower bound is 1 rather than 0.
    /// </summary>
    public static readonly AciPropertyMeta ScopeIdMeta = new AciPropertyMeta(name: "ScopeId", xmlAttribute: "scopeId", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[]{"defaultValue"}, range: new string[]{"1-16777215"});
    /// <summary>
    /// Allows up to three comma-separated words from created, modified and deleted, such as
    /// "created,modified". An empty string also matches.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(name: "Status", xmlAttribute: "status", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadWrite, minLength: null, maxLength: null, pattern: "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", valueSet: new string[]{}, range: new string[]{"0-4294967295"});

    /// <summary>
    /// XmlTag is the element name WriteXml uses, the rn template matches MakeRn, and childClassId
    /// names five child classes. The propertyMeta array has 13 entries. childAction has no entry
    /// there, although WriteXml writes it.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta(classId: "FvProtEPg", xmlTag: "fvProtEPg", rn: "prot-{[EpgDn]}", minVersion: _VersionMeta.Version102j, accessType: AciMoMeta.AccessType.OutputOnly,  childClassId: new string[]{"FaultDelegate", "FvRsEPgDefToL2Dom", "FvRsEPgDefToL3Dom", "FvRsToTabooDef", "FvRtToEpgProt"}, accessPrivilege: new string[]{"admin", "tenant-connectivity-l3"}, propertyMeta: new AciPropertyMeta[]{CtxSegMeta, DescrMeta, DnMeta, EpgDnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PcTagMeta, RnMeta, ScopeIdMeta, StatusMeta});
    private string childAction;
    /// <summary>
    /// ctxSeg is the only field that is not a string, and the only one parsed during loading.
    /// </summary>
    private uint ctxSeg;
    private string descr;
    private string epgDn;
    private string lcOwn;
    private string modTs;
    private string name;
    private string ownerKey;
    private string ownerTag;
    private string pcTag;
    private string scopeId;
    /// <summary>
    /// 0xF is binary 1111, the value MarkDirty copies into dirtyMask0.
    /// </summary>
    private const UInt32 FLD_MASK0 = 0xFu;
    static Dictionary<string, int> propertyIndex;

  }
}
