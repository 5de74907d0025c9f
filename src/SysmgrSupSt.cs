using System.Collections.Generic;
using System.Linq;
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
  /// <summary>
  /// Sys Mgr Sup St contains the attributes of the sys mgr sup st. The properties of this class are Access Type to set access privileges to the properties, Indicates max length of the property and range of possible values for the property.  
  /// Configuration
  /// Class Id: sysmgrSupSt
  /// Label:  Sys Mgr Sup St
  /// Naming Properties:  Type by Type
  /// Operational States:
  /// Attribute:  Oper St (Operational State)
  /// Attribute:  Rd St (Redundancy State)
  /// MO has instances in these subtrees:
  /// All Subtrees
  /// </summary>
  public class SysmgrSupSt : ManagedObject {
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

    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// The operational state is read-only and takes one of the listed values, such as "active" or
    /// "hot-stdby".
    /// </summary>
    public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "active", "cold-stdby", "defaultValue", "hot-stdby", "non-dis-upg", "normal", "offline", "unknown" }, new string[] { "0-4294967295" });

    /// <summary>
    /// The redundancy state is a separate enumeration from operSt; both include "active" and
    /// "offline" with their own meaning in each.
    /// </summary>
    public static readonly AciPropertyMeta RdStMeta = new AciPropertyMeta("RdSt", "rdSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "absent", "active", "bios", "defaultValue", "fail", "init", "offline", "stdby", "unknown" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// Type names the instance, so "local" gives "sup-local" and "remote" gives "sup-remote".
    /// </summary>
    public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", "local", "remote" }, new string[] { "0-4294967295" });

    /// <summary>
    /// The pattern "sup-{type}" must stay consistent with MakeRn, and this class has no child
    /// types.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("SysmgrSupSt", "sysmgrSupSt", "sup-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{
}, new string[]{
"admin",
"ops"}, new AciPropertyMeta[]{
DnMeta,
ModTsMeta,
NameMeta,
OperStMeta,
RdStMeta,
RnMeta,
StatusMeta,
TypeMeta});

    /// <summary>
    /// Non Static readonly Properties
    /// </summary>
    private string childAction;
    private string modTs;
    private string name;
    private string operSt;
    private string rdSt;
    private string type;

    /// <summary>
    /// Constructor to Sysmgr Sup St class.
    /// </summary>
    public SysmgrSupSt() { }

    /// <summary>
    /// Constructor to Sysmgr Sup St class which requires ParentManagedObject 
    /// </summary>
    /// <param name="pMo">Parent of the current class.</param>
    public SysmgrSupSt(ManagedObject pMo) {
      SetParentManagedObject(pMo);
      // The parent link is set before the parent registers this object.
      pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Mark all Properties of current class as dirty
    /// </summary>
    private const UInt32 FLD_MASK0 = (UInt32) (1L | 2L | 4L | 8L);

    public override void MarkDirty() {
      // Only four bits (total 15) are set, which covers fewer fields than this class defines.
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
    public string Name { get { return this.name; } }

    /// <summary>
    /// Properties of the class
    /// </summary>
    public string OperSt { get { return this.operSt; } }

    /// <summary>
    /// Properties of the class
    /// </summary>
    public string RdSt { get { return this.rdSt; } }

    /// <summary>
    /// Properties of the class
    /// </summary>
    public string Type { get { return this.type; } }

    /// <summary>
    /// Indices follow alphabetical order with ChildAction at 0; this class lists no child classes.
    /// </summary>
    private static Dictionary<string, int> propertyIndex = new Dictionary<string, int> {
          {"ChildAction", 0},
          {"Dn", 1},
          {"ModTs", 2},
          {"Name", 3},
          {"OperSt", 4},
          {"RdSt", 5},
          {"Rn", 6},
          {"Status", 7},
          {"Type", 8},
        };

    public void AddChild(ManagedObject mo) {
      this.child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "sysmgrSupSt", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      // In Dirty mode a clean object is skipped completely, children included.
      if (option == WriteXmlOption.Dirty && !IsDirty()) return;
      w.WriteStartElement(localName);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("childAction", this.childAction);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("dn", this.dn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("modTs", this.modTs);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("name", this.name);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("operSt", this.operSt);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rdSt", this.rdSt);
      // An empty rn falls back to the last dn segment, for example ".../sys/sup-local" gives
      // "sup-local".
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("status", this.status);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("type", this.type);
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // This must be captured before moving through the attributes, because the value then comes
      // from the attribute node.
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
            case "name":
              this.name = r.Value;
              break;
            case "operSt":
              this.operSt = r.Value;
              break;
            case "rdSt":
              this.rdSt = r.Value;
              break;
            case "rn":
              // The fallback uses dn only when dn was read earlier among the attributes.
              this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;
            case "status":
              this.status = r.Value;
              break;
            case "type":
              this.type = r.Value;
              break;
            default:
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        } catch (Exception) {
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // A self-closing element has no children, so the child loop must not read past it.
      if (isSelfClosing) return;
      while (r.Read()) {
        if (r.NodeType == XmlNodeType.EndElement) break;
        if (r.NodeType != XmlNodeType.Element) continue;
        // The child is listed before loading, so a partly loaded child stays in the list if its
        // loading throws.
        AciBase childMo = ClassFactory.CreateObject(r.Name);
        child.Add(childMo);
        childMo.LoadFromXml(r, Acihandle);
      }
    }

    public override string MakeRn() {
      // A null type gives "sup-".
      var rn = String.Format("sup-{0}", type);
      return rn;
    }

    /// <summary>
    /// Generates Parent Distinguished Name of the managed object
    /// </summary>
    /// <returns>Distinguished Name of Parent ManagedObject</returns>
    public string MakePDn() {
      // The parent DN is fixed and shared with SysmgrFwSt.
      var dn = String.Format("sys/sysmgr/sys");
      return dn;
    }
  }
}
