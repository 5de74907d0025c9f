using System.Collections.Generic;
using System.Linq;
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
  /// <summary>
  /// Sys Mgr Fw St contains the attributes of the sys mgr fw st. The properties of this class are Access Type to set access privileges to the properties, Indicates max length of the property and range of possible values for the property.  
  /// Configuration
  /// Class Id: sysmgrFwSt
  /// Label:  Sys Mgr Fw St
  /// Naming Properties:  Image Type by Type
  /// Operational States:
  /// Attribute:  Ver (Version)
  /// Attribute: Mode Mode
  /// MO has instances in these subtrees:
  /// All Subtrees
  /// </summary>
  public class SysmgrFwSt : ManagedObject {
    /// <summary>
    /// Constant Values of all the Static Readable properties
    /// </summary>

    public static string[] AccessPrivilege = new string[]
    {
        "admin",
        "ops"
    };

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Mode is read-only and limited to "recovery" or "regular" (or the default).
    /// </summary>
    public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "recovery", "regular" }, new string[] { "0-4294967295" });

    /// <summary>
    /// The name allows at most 16 characters from letters, digits, '-', '.', ':' and '_'.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// Type is the naming property, so it forms the rn; for example type "bios" gives "image-bios".
    /// </summary>
    public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "bios", "defaultValue", "kickstart", "system" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta VerMeta = new AciPropertyMeta("Ver", "ver", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// The naming pattern "image-{type}" must stay consistent with MakeRn, and the class allows no
    /// child types.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("SysmgrFwSt", "sysmgrFwSt", "image-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{
}, new string[]{
"admin",
"ops"}, new AciPropertyMeta[]{
DnMeta,
ModTsMeta,
ModeMeta,
NameMeta,
RnMeta,
StatusMeta,
TypeMeta,
VerMeta});

    /// <summary>
    /// Non Static readonly Properties
    /// </summary>
    private string childAction;
    private string modTs;
    private string mode;
    private string name;
    private string type;
    private string ver;

    /// <summary>
    /// Constructor to Sysmgr Fw St class.
    /// </summary>
    public SysmgrFwSt() { }

    /// <summary>
    /// Constructor to Sysmgr Fw St class which requires ParentManagedObject 
    /// </summary>
    /// <param name="pMo">Parent of the current class.</param>
    public SysmgrFwSt(ManagedObject pMo) {
      SetParentManagedObject(pMo);
      // The parent link is set before the parent registers this object.
      pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Mark all Properties of current class as dirty
    /// </summary>
    private const UInt32 FLD_MASK0 = (UInt32) (1L | 2L | 4L | 8L);

    public override void MarkDirty() {
      // Only four bits (total 15) are set, even though this class has more properties than that.
      dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Properties of the class
    /// </summary>
    protected internal string ChildAction { get { return this.childAction; } }

    /// <summary>
    /// Properties of the class
    /// </summary>
    public string ModTs { get { return this.modTs; } }

    /// <summary>
    /// Properties of the class
    /// </summary>
    public string Mode { get { return this.mode; } }

    /// <summary>
    /// Properties of the class
    /// </summary>
    public string Name { get { return this.name; } }

    /// <summary>
    /// Properties of the class
    /// </summary>
    public string Type { get { return this.type; } }

    /// <summary>
    /// Properties of the class
    /// </summary>
    public string Ver { get { return this.ver; } }

    /// <summary>
    /// Unlike the entity map, this one starts with ChildAction and lists no child classes, and its
    /// indices are not aligned with the other classes'.
    /// </summary>
    private static Dictionary<string, int> propertyIndex = new Dictionary<string, int> {
          {"ChildAction", 0},
          {"Dn", 1},
          {"ModTs", 2},
          {"Mode", 3},
          {"Name", 4},
          {"Rn", 5},
          {"Status", 6},
          {"Type", 7},
          {"Ver", 8},
        };

    public void AddChild(ManagedObject mo) {
      this.child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "sysmgrFwSt", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      // In Dirty mode a clean object writes nothing, children included.
      if (option == WriteXmlOption.Dirty && !IsDirty()) return;
      w.WriteStartElement(localName);
      // Attributes are written only in All mode, so a dirty write emits a bare element.
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("childAction", this.childAction);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("dn", this.dn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("modTs", this.modTs);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("mode", this.mode);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("name", this.name);
      // An empty rn is taken from the last dn segment, for example ".../sys/image-kickstart" gives
      // "image-kickstart".
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("status", this.status);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("type", this.type);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("ver", this.ver);
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // This state must be captured before moving through the attributes, because attribute
      // navigation changes what IsEmptyElement reports.
      var isSelfClosing = r.IsEmptyElement; // Capture original state
      SetHandle(Acihandle);
      while (r.MoveToNextAttribute()) {
        try {
          switch (r.Name) {
            case "childAction":
              this.childAction = r.Value;
              break;
            case "dn":
              this.dn = r.Value;
              break;
            case "modTs":
              this.modTs = r.Value;
              break;
            case "mode":
              this.mode = r.Value;
              break;
            case "name":
              this.name = r.Value;
              break;
            case "rn":
              // The fallback only works when dn appears before rn among the attributes.
              this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;
            case "status":
              this.status = r.Value;
              break;
            case "type":
              this.type = r.Value;
              break;
            case "ver":
              this.ver = r.Value;
              break;
            default:
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        } catch (Exception) {
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // A self-closing element has no children, so the child loop must not run.
      if (isSelfClosing) return;
      while (r.Read()) {
        if (r.NodeType == XmlNodeType.EndElement) break;
        if (r.NodeType != XmlNodeType.Element) continue;
        // Each nested element is built by its tag name and loads recursively, consuming its own
        // end tag.
        AciBase childMo = ClassFactory.CreateObject(r.Name);
        child.Add(childMo);
        childMo.LoadFromXml(r, Acihandle);
      }
    }

    public override string MakeRn() {
      // With type "system" this gives "image-system"; a null type gives "image-".
      var rn = String.Format("image-{0}", type);
      return rn;
    }

    /// <summary>
    /// Generates Parent Distinguished Name of the managed object
    /// </summary>
    /// <returns>Distinguished Name of Parent ManagedObject</returns>
    public string MakePDn() {
      // The parent DN is a fixed string, so it ignores any actual parent object.
      var dn = String.Format("sys/sysmgr/sys");
      return dn;
    }
  }
}
