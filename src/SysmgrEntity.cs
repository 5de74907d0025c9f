using System.Collections.Generic;
using System.Linq;
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
  /// <summary>
  /// Sys Mgr Entity contains the attributes of the sys mgr. The properties of this class are Access Type to set access privileges to the properties, Indicates max length of the property and range of possible values for the property.  
  /// Configuration
  /// Class Id: sysmgrEntity
  /// Label:  Sys Mgr Entity
  /// Naming Properties:  Name by Sys Mgr (System Manager)
  /// Operational States:
  /// Attribute:  Oper St (Operational State)
  /// Operation Err (Operational Error)
  /// Admin State (Administrative State)
  /// MO has instances in these subtrees:
  /// All Subtrees
  /// </summary>
  public class SysmgrEntity : ManagedObject {
    /// <summary>
    /// Constant Values of all the Static Readable properties
    /// </summary>

    public static string[] AccessPrivilege = new string[]
    {
        "admin",
        "ops"
    };

    /// <summary>
    /// Admin state is read-only here and is limited to the listed enumeration values; records are
    /// filled from the controller, never from client code.
    /// </summary>
    public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// The pattern accepts timestamps such as "2016-03-01T12:05:09.123+05:30", where the fraction
    /// and offset are optional; "never" stands for a record that was never modified.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1u, 128u, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// The pattern admits up to six comma-separated error tokens, for example "sock-err,mem-err",
    /// and it also matches an empty string when there is no error.
    /// </summary>
    public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled", "failed", "initializing", "unknown" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// The naming pattern "sysmgr" holds no placeholder, so each parent has exactly one instance;
    /// the two child class names are the only types this class lists as possible children.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("SysmgrEntity", "sysmgrEntity", "sysmgr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{
"SysmgrSysSt",
"SysmgrpCores"}, new string[]{
"admin",
"ops"}, new AciPropertyMeta[]{
AdminStMeta,
DnMeta,
ModTsMeta,
NameMeta,
OperErrMeta,
OperStMeta,
RnMeta,
StatusMeta});

    /// <summary>
    /// Non Static readonly Properties
    /// </summary>
    private string adminSt;
    private string childAction;
    private string modTs;
    private string name;
    private string operErr;
    private string operSt;

    /// <summary>
    /// Constructor to Sysmgr Entity class.
    /// </summary>
    public SysmgrEntity() { }

    /// <summary>
    /// Constructor to Sysmgr Entity class which requires ParentManagedObject 
    /// </summary>
    /// <param name="pMo">Parent of the current class.</param>
    public SysmgrEntity(ManagedObject pMo) {
      // The parent link is set before the parent registers this object, so the parent already sees
      // a child with its parent set.
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Mark all Properties of current class as dirty
    /// </summary>
    private const UInt32 FLD_MASK0 = (UInt32) (1L | 2L | 4L | 8L);

    public override void MarkDirty() {
      // The mask sets only four bits (1, 2, 4 and 8, total 15), so MarkDirty flags four fields,
      // not all eight properties.
      dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Properties of the class
    /// </summary>
    public string AdminSt { get { return this.adminSt; } }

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
    public string OperErr { get { return this.operErr; } }

    /// <summary>
    /// Properties of the class
    /// </summary>
    public string OperSt { get { return this.operSt; } }

    /// <summary>
    /// Property names map to fixed indices, with properties 0 to 7 first and child classes from 8
    /// onward; keep existing numbers stable when adding entries.
    /// </summary>
    private static Dictionary<string, int> propertyIndex = new Dictionary<string, int> {
          {"AdminSt", 0},
          {"Dn", 1},
          {"ModTs", 2},
          {"Name", 3},
          {"OperErr", 4},
          {"OperSt", 5},
          {"Rn", 6},
          {"Status", 7},
          {"SysmgrSysStPresenceCont", 8},
          {"SysmgrSysStProd", 9},
          {"SysmgrSysStStatsTrans", 10},
          {"SysmgrpCores", 11},
        };

    public void AddChild(ManagedObject mo) {
      this.child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "sysmgrEntity", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      // In Dirty mode a clean object writes nothing at all, so none of its children are written
      // either.
      if (option == WriteXmlOption.Dirty && !IsDirty()) return;
      w.WriteStartElement(localName);
      // Attributes are written only in All mode; in Dirty mode the element carries no attributes
      // and holds only the children that are themselves dirty.
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("adminSt", this.adminSt);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("childAction", this.childAction);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("dn", this.dn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("modTs", this.modTs);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("name", this.name);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("operErr", this.operErr);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("operSt", this.operSt);
      // When rn is empty it is derived from the last dn segment, for example dn
      // "topology/pod-1/node-101/sys/sysmgr" gives "sysmgr".
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("status", this.status);
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // IsEmptyElement must be read before moving to the attributes, because it is no longer valid
      // on the element once the reader sits on an attribute node.
      var isSelfClosing = r.IsEmptyElement; // Capture original state
      SetHandle(Acihandle);
      while (r.MoveToNextAttribute()) {
        try {
          switch (r.Name) {
            case "adminSt":
              this.adminSt = r.Value;
              break;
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
            case "operErr":
              this.operErr = r.Value;
              break;
            case "operSt":
              this.operSt = r.Value;
              break;
            case "rn":
              // The fallback depends on dn already being set, so it works only when the dn
              // attribute comes before rn in the XML.
              this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;
            case "status":
              this.status = r.Value;
              break;
            default:
              // Unrecognised attributes go into the extra-property bag, keyed with their first
              // letter uppercased.
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        } catch (Exception) {
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // A self-closing element has no children and no end tag, so reading on would consume sibling
      // nodes.
      if (isSelfClosing) return;
      while (r.Read()) {
        // The first end tag reached belongs to this element, because each nested child consumes
        // its own end tag.
        if (r.NodeType == XmlNodeType.EndElement) break;
        if (r.NodeType != XmlNodeType.Element) continue;
        // The child object is added before it loads, so it stays in the list even if its own
        // loading throws.
        AciBase childMo = ClassFactory.CreateObject(r.Name);
        child.Add(childMo);
        childMo.LoadFromXml(r, Acihandle);
      }
    }

    /// <summary>
    /// Generates Parent Distinguished Name of the managed object
    /// </summary>
    /// <returns>Distinguished Name of Parent ManagedObject</returns>
    public string MakePDn() {
      // The parent DN is the constant "sys"; it does not use the parent object.
      var dn = String.Format("sys");
      return dn;
    }
  }
}
